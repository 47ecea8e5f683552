/*
 * Builds the quiz question sets by copying entries from the QnA tables into static fields and then
 * into parallel string lists that other scripts can read. GenerateQnA reads nine main questions:
 * three counting, three addition and three subtraction, at the indices in Questions.a to
 * Questions.i. It then reads nine extra questions at ExtraQuestions.j, k, l, m, n, o, p, r and s.
 * For each question it copies the problem text, four option texts and the correct-answer string,
 * and all six reads use one index so they stay matched. The slot fields are then packed into
 * arrays and appended to the main lists, one list set per extra topic, one per pair of topics and
 * one for all three.
 */
using System.Collections.Generic;
using TMPro;
using UnityEngine;

/// <summary>
/// Every member is static, so the data belongs to the class rather than to any component instance.
/// Nothing here uses Unity callbacks or instance state. Other scripts read the fields and lists
/// directly once GenerateQnA has run.
/// </summary>
public class GenerateQuestionsAndAnswers : MonoBehaviour
{
    /// <summary>
    /// Staging slots for the nine main problem texts. Slots 1 to 3 are filled from the counting
    /// table, 4 to 6 from the addition table and 7 to 9 from the subtraction table. Each keeps the
    /// value from the most recent GenerateQnA call and is null before the first one.
    /// </summary>
    public static string problemText1;
    public static string problemText2;
    public static string problemText3;
    public static string problemText4;
    public static string problemText5;
    public static string problemText6;
    public static string problemText7;
    public static string problemText8;
    public static string problemText9;
    /// <summary>
    /// In answerTextN_M, N is the question slot and M is the option position. For example,
    /// answerText5_3 is the third option of slot 5 and comes from
    /// QnA.addition_answer3[Questions.e]. The fields are declared in groups by option position, not
    /// by question.
    /// </summary>
    public static string answerText1_1;
    public static string answerText2_1;
    public static string answerText3_1;
    public static string answerText4_1;
    public static string answerText5_1;
    public static string answerText6_1;
    public static string answerText7_1;
    public static string answerText8_1;
    public static string answerText9_1;
    public static string answerText1_2;
    public static string answerText2_2;
    public static string answerText3_2;
    public static string answerText4_2;
    public static string answerText5_2;
    public static string answerText6_2;
    public static string answerText7_2;
    public static string answerText8_2;
    public static string answerText9_2;
    public static string answerText1_3;
    public static string answerText2_3;
    public static string answerText3_3;
    public static string answerText4_3;
    public static string answerText5_3;
    public static string answerText6_3;
    public static string answerText7_3;
    public static string answerText8_3;
    public static string answerText9_3;
    public static string answerText1_4;
    public static string answerText2_4;
    public static string answerText3_4;
    public static string answerText4_4;
    public static string answerText5_4;
    public static string answerText6_4;
    public static string answerText7_4;
    public static string answerText8_4;
    public static string answerText9_4;
    /// <summary>
    /// Correct-answer string for each slot, read from the matching correct-answer table at the same
    /// index as that slot's problem and options. It is stored as given; nothing here compares or
    /// checks it.
    /// </summary>
    public static string correctAnswer1;
    public static string correctAnswer2;
    public static string correctAnswer3;
    public static string correctAnswer4;
    public static string correctAnswer5;
    public static string correctAnswer6;
    public static string correctAnswer7;
    public static string correctAnswer8;
    public static string correctAnswer9;
    /// <summary>
    /// Parallel lists for the main quiz. Entry i of problem_list, answer1_list to answer4_list and
    /// correctAnswer_list all describe the same question. After one call, indices 0 to 2 are
    /// counting, 3 to 5 addition and 6 to 8 subtraction. Any code that reorders or removes entries
    /// in one list has to do the same in the other five, or the pairing breaks.
    /// </summary>
    public static List<string> problem_list = new List<string>();
    public static List<string> answer1_list = new List<string>();
    public static List<string> answer2_list = new List<string>();
    public static List<string> answer3_list = new List<string>();
    public static List<string> answer4_list = new List<string>();
    /// <summary>
    /// Entry i is the correct-answer string for problem_list entry i. It grows by nine on each
    /// GenerateQnA call, along with the other five main lists.
    /// </summary>
    public static List<string> correctAnswer_list = new List<string>();
    public static string[] problem_elements;
    public static string[] answer1_elements;
    public static string[] answer2_elements;
    public static string[] answer3_elements;
    public static string[] answer4_elements;
    public static string[] correctAnswer_elements;

    /// <summary>
    /// Staging slots for the three extra counting questions. Slots 1, 2 and 3 are read from the
    /// counting tables at ExtraQuestions.j, k and l. These slots feed extra_counting_* and also
    /// every combined list that includes counting.
    /// </summary>
    public static string extra_counting_problemText1;
    public static string extra_counting_problemText2;
    public static string extra_counting_problemText3;
    public static string extra_counting_answerText1_1;
    public static string extra_counting_answerText2_1;
    public static string extra_counting_answerText3_1;
    public static string extra_counting_answerText1_2;
    public static string extra_counting_answerText2_2;
    public static string extra_counting_answerText3_2;
    public static string extra_counting_answerText1_3;
    public static string extra_counting_answerText2_3;
    public static string extra_counting_answerText3_3;
    public static string extra_counting_answerText1_4;
    public static string extra_counting_answerText2_4;
    public static string extra_counting_answerText3_4;
    public static string extra_counting_correctAnswer1;
    public static string extra_counting_correctAnswer2;
    public static string extra_counting_correctAnswer3;
    /// <summary>
    /// Staging slots for the three extra addition questions, read from the addition tables at
    /// ExtraQuestions.m, n and o. They feed extra_addition_* and the combined lists for counting
    /// with addition, addition with subtraction, and all three topics.
    /// </summary>
    public static string extra_addition_problemText1;
    public static string extra_addition_problemText2;
    public static string extra_addition_problemText3;
    public static string extra_addition_answerText1_1;
    public static string extra_addition_answerText2_1;
    public static string extra_addition_answerText3_1;
    public static string extra_addition_answerText1_2;
    public static string extra_addition_answerText2_2;
    public static string extra_addition_answerText3_2;
    public static string extra_addition_answerText1_3;
    public static string extra_addition_answerText2_3;
    public static string extra_addition_answerText3_3;
    public static string extra_addition_answerText1_4;
    public static string extra_addition_answerText2_4;
    public static string extra_addition_answerText3_4;
    public static string extra_addition_correctAnswer1;
    public static string extra_addition_correctAnswer2;
    public static string extra_addition_correctAnswer3;
    /// <summary>
    /// Staging slots for the three extra subtraction questions, read from the subtraction tables at
    /// ExtraQuestions.p, r and s. They feed extra_subtraction_* and every combined list that
    /// includes subtraction.
    /// </summary>
    public static string extra_subtraction_problemText1;
    public static string extra_subtraction_problemText2;
    public static string extra_subtraction_problemText3;
    public static string extra_subtraction_answerText1_1;
    public static string extra_subtraction_answerText2_1;
    public static string extra_subtraction_answerText3_1;
    public static string extra_subtraction_answerText1_2;
    public static string extra_subtraction_answerText2_2;
    public static string extra_subtraction_answerText3_2;
    public static string extra_subtraction_answerText1_3;
    public static string extra_subtraction_answerText2_3;
    public static string extra_subtraction_answerText3_3;
    public static string extra_subtraction_answerText1_4;
    public static string extra_subtraction_answerText2_4;
    public static string extra_subtraction_answerText3_4;
    public static string extra_subtraction_correctAnswer1;
    public static string extra_subtraction_correctAnswer2;
    public static string extra_subtraction_correctAnswer3;
    /// <summary>
    /// Single-topic extra lists for counting. The same entry index across the six lists describes
    /// one question, and each GenerateQnA call appends three entries to each list.
    /// </summary>
    public static List<string> extra_counting_problem_list = new List<string>();
    public static List<string> extra_counting_answer1_list = new List<string>();
    public static List<string> extra_counting_answer2_list = new List<string>();
    public static List<string> extra_counting_answer3_list = new List<string>();
    public static List<string> extra_counting_answer4_list = new List<string>();
    public static List<string> extra_counting_correctAnswer_list = new List<string>();
    /// <summary>
    /// Single-topic extra lists for addition, three entries per call, holding the questions picked
    /// by ExtraQuestions.m, n and o in that order.
    /// </summary>
    public static List<string> extra_addition_problem_list = new List<string>();
    public static List<string> extra_addition_answer1_list = new List<string>();
    public static List<string> extra_addition_answer2_list = new List<string>();
    public static List<string> extra_addition_answer3_list = new List<string>();
    public static List<string> extra_addition_answer4_list = new List<string>();
    public static List<string> extra_addition_correctAnswer_list = new List<string>();
    /// <summary>
    /// Single-topic extra lists for subtraction, three entries per call, holding the questions
    /// picked by ExtraQuestions.p, r and s in that order.
    /// </summary>
    public static List<string> extra_subtraction_problem_list = new List<string>();
    public static List<string> extra_subtraction_answer1_list = new List<string>();
    public static List<string> extra_subtraction_answer2_list = new List<string>();
    public static List<string> extra_subtraction_answer3_list = new List<string>();
    public static List<string> extra_subtraction_answer4_list = new List<string>();
    public static List<string> extra_subtraction_correctAnswer_list = new List<string>();
    public static string[] extra_counting_problem_elements;
    public static string[] extra_counting_answer1_elements;
    public static string[] extra_counting_answer2_elements;
    public static string[] extra_counting_answer3_elements;
    public static string[] extra_counting_answer4_elements;
    public static string[] extra_counting_correctAnswer_elements;
    public static string[] extra_addition_problem_elements;
    public static string[] extra_addition_answer1_elements;
    public static string[] extra_addition_answer2_elements;
    public static string[] extra_addition_answer3_elements;
    public static string[] extra_addition_answer4_elements;
    public static string[] extra_addition_correctAnswer_elements;
    public static string[] extra_subtraction_problem_elements;
    public static string[] extra_subtraction_answer1_elements;
    public static string[] extra_subtraction_answer2_elements;
    public static string[] extra_subtraction_answer3_elements;
    public static string[] extra_subtraction_answer4_elements;
    public static string[] extra_subtraction_correctAnswer_elements;
    /// <summary>
    /// Combined extra lists for counting followed by addition, six entries per call. They hold the
    /// same string values as the two single-topic lists, so a question can be reached through
    /// either set. Index 3 is the first addition question.
    /// </summary>
    public static List<string> extra_countingAndAddition_problem_list = new List<string>();
    public static List<string> extra_countingAndAddition_answer1_list = new List<string>();
    public static List<string> extra_countingAndAddition_answer2_list = new List<string>();
    public static List<string> extra_countingAndAddition_answer3_list = new List<string>();
    public static List<string> extra_countingAndAddition_answer4_list = new List<string>();
    public static List<string> extra_countingAndAddition_correctAnswer_list = new List<string>();
    /// <summary>
    /// Combined extra lists for counting followed by subtraction, six entries per call. Indices 0
    /// to 2 are counting and 3 to 5 are subtraction.
    /// </summary>
    public static List<string> extra_countingAndSubtraction_problem_list = new List<string>();
    public static List<string> extra_countingAndSubtraction_answer1_list = new List<string>();
    public static List<string> extra_countingAndSubtraction_answer2_list = new List<string>();
    public static List<string> extra_countingAndSubtraction_answer3_list = new List<string>();
    public static List<string> extra_countingAndSubtraction_answer4_list = new List<string>();
    public static List<string> extra_countingAndSubtraction_correctAnswer_list = new List<string>();
    /// <summary>
    /// Combined extra lists for addition followed by subtraction, six entries per call. Indices 0
    /// to 2 are addition and 3 to 5 are subtraction.
    /// </summary>
    public static List<string> extra_additionAndSubtraction_problem_list = new List<string>();
    public static List<string> extra_additionAndSubtraction_answer1_list = new List<string>();
    public static List<string> extra_additionAndSubtraction_answer2_list = new List<string>();
    public static List<string> extra_additionAndSubtraction_answer3_list = new List<string>();
    public static List<string> extra_additionAndSubtraction_answer4_list = new List<string>();
    public static List<string> extra_additionAndSubtraction_correctAnswer_list = new List<string>();
    /// <summary>
    /// Extra lists covering all three topics, nine entries per call: counting at 0 to 2, addition
    /// at 3 to 5 and subtraction at 6 to 8. This matches the topic layout of the main lists.
    /// </summary>
    public static List<string> extra_allInOne_problem_list = new List<string>();
    public static List<string> extra_allInOne_answer1_list = new List<string>();
    public static List<string> extra_allInOne_answer2_list = new List<string>();
    public static List<string> extra_allInOne_answer3_list = new List<string>();
    public static List<string> extra_allInOne_answer4_list = new List<string>();
    public static List<string> extra_allInOne_correctAnswer_list = new List<string>();
    public static string[] extra_countingAndAddition_problem_elements;
    public static string[] extra_countingAndAddition_answer1_elements;
    public static string[] extra_countingAndAddition_answer2_elements;
    public static string[] extra_countingAndAddition_answer3_elements;
    public static string[] extra_countingAndAddition_answer4_elements;
    public static string[] extra_countingAndAddition_correctAnswer_elements;
    public static string[] extra_countingAndSubtraction_problem_elements;
    public static string[] extra_countingAndSubtraction_answer1_elements;
    public static string[] extra_countingAndSubtraction_answer2_elements;
    public static string[] extra_countingAndSubtraction_answer3_elements;
    public static string[] extra_countingAndSubtraction_answer4_elements;
    public static string[] extra_countingAndSubtraction_correctAnswer_elements;
    public static string[] extra_additionAndSubtraction_problem_elements;
    public static string[] extra_additionAndSubtraction_answer1_elements;
    public static string[] extra_additionAndSubtraction_answer2_elements;
    public static string[] extra_additionAndSubtraction_answer3_elements;
    public static string[] extra_additionAndSubtraction_answer4_elements;
    public static string[] extra_additionAndSubtraction_correctAnswer_elements;
    public static string[] extra_allInOne_problem_elements;
    public static string[] extra_allInOne_answer1_elements;
    public static string[] extra_allInOne_answer2_elements;
    public static string[] extra_allInOne_answer3_elements;
    public static string[] extra_allInOne_answer4_elements;
    public static string[] extra_allInOne_correctAnswer_elements;

    /// <summary>
    /// Reads the current Questions and ExtraQuestions indices at call time, so those indices and
    /// the QnA tables must be set first. The work runs in two phases. First it fills the static
    /// slot fields, then it packs those slots into arrays and appends the arrays to the lists. Each
    /// call adds 9 entries to each main list and 3, 6 or 9 entries to each extra list. Nothing here
    /// clears a list, so a second call leaves the first call's entries at the front.
    /// </summary>
    public static void GenerateQnA()
    { 
    // Normal Maths practice question text, answer options and correct answer
        // Set the texts in the order: Counting, Addition and Subtraction
        // Set the texts, in the order of Question, Answer1, Answer2, Answer3, Answer4. Also question & answer correspond
        problemText1 = QnA.counting_problems[Questions.a];
        answerText1_1 = QnA.counting_answer1[Questions.a];
        answerText1_2 = QnA.counting_answer2[Questions.a];
        answerText1_3 = QnA.counting_answer3[Questions.a];
        answerText1_4 = QnA.counting_answer4[Questions.a];
        // The correct-answer table is indexed like the others, so slot 1's correct answer belongs
        // to the same table row as problemText1.
        correctAnswer1 = QnA.counting_correctAnswer[Questions.a];

        // Questions.b picks the second counting question. GenerateNum keeps it apart from a and c,
        // so no question repeats.
        problemText2 = QnA.counting_problems[Questions.b];
        answerText2_1 = QnA.counting_answer1[Questions.b];
        answerText2_2 = QnA.counting_answer2[Questions.b];
        answerText2_3 = QnA.counting_answer3[Questions.b];
        answerText2_4 = QnA.counting_answer4[Questions.b];
        correctAnswer2 = QnA.counting_correctAnswer[Questions.b];

        // The third counting slot uses Questions.c. Slots 1 to 3 together give the three counting
        // questions that end up at indices 0 to 2 of the main lists.
        problemText3 = QnA.counting_problems[Questions.c];
        answerText3_1 = QnA.counting_answer1[Questions.c];
        answerText3_2 = QnA.counting_answer2[Questions.c];
        answerText3_3= QnA.counting_answer3[Questions.c];
        answerText3_4 = QnA.counting_answer4[Questions.c];
        correctAnswer3 = QnA.counting_correctAnswer[Questions.c];

        // The addition slots switch to the addition tables and use Questions.d, e and f. These
        // questions land at indices 3 to 5 of the main lists.
        problemText4 = QnA.addition_problems[Questions.d];
        answerText4_1 = QnA.addition_answer1[Questions.d];
        answerText4_2 = QnA.addition_answer2[Questions.d];
        answerText4_3 = QnA.addition_answer3[Questions.d];
        answerText4_4 = QnA.addition_answer4[Questions.d];
        correctAnswer4 = QnA.addition_correctAnswer[Questions.d];

        // Slot 5 reads every addition table at Questions.e. Its problem text becomes problem_list
        // entry 4.
        problemText5 = QnA.addition_problems[Questions.e];
        answerText5_1 = QnA.addition_answer1[Questions.e];
        answerText5_2 = QnA.addition_answer2[Questions.e];
        answerText5_3 = QnA.addition_answer3[Questions.e];
        answerText5_4 = QnA.addition_answer4[Questions.e];
        correctAnswer5 = QnA.addition_correctAnswer[Questions.e];

        // Slot 6 is the last addition question and becomes entry 5 of every main list.
        problemText6 = QnA.addition_problems[Questions.f];
        answerText6_1 = QnA.addition_answer1[Questions.f];
        answerText6_2 = QnA.addition_answer2[Questions.f];
        answerText6_3 = QnA.addition_answer3[Questions.f];
        answerText6_4 = QnA.addition_answer4[Questions.f];
        correctAnswer6 = QnA.addition_correctAnswer[Questions.f];

        // The subtraction slots use the subtraction tables at Questions.g, h and i. They land at
        // indices 6 to 8 of the main lists.
        problemText7 = QnA.subtraction_problems[Questions.g];
        answerText7_1 = QnA.subtraction_answer1[Questions.g];
        answerText7_2 = QnA.subtraction_answer2[Questions.g];
        answerText7_3 = QnA.subtraction_answer3[Questions.g];
        answerText7_4 = QnA.subtraction_answer4[Questions.g];
        correctAnswer7 = QnA.subtraction_correctAnswer[Questions.g];

        // Slot 8 reads the subtraction tables at Questions.h and becomes entry 7 of every main
        // list.
        problemText8 = QnA.subtraction_problems[Questions.h];
        answerText8_1 = QnA.subtraction_answer1[Questions.h];
        answerText8_2 = QnA.subtraction_answer2[Questions.h];
        answerText8_3 = QnA.subtraction_answer3[Questions.h];
        answerText8_4 = QnA.subtraction_answer4[Questions.h];
        correctAnswer8 = QnA.subtraction_correctAnswer[Questions.h];

        // Slot 9 is the last main question. It is read before any array is built so that the
        // arrays below see all nine slots filled.
        problemText9 = QnA.subtraction_problems[Questions.i];
        answerText9_1 = QnA.subtraction_answer1[Questions.i];
        answerText9_2 = QnA.subtraction_answer2[Questions.i];
        answerText9_3 = QnA.subtraction_answer3[Questions.i];
        answerText9_4 = QnA.subtraction_answer4[Questions.i];
        correctAnswer9 = QnA.subtraction_correctAnswer[Questions.i];
        
    // Adding texts to lists
        string[] problem_elements = new string[] { problemText1, problemText2, problemText3, problemText4, problemText5, problemText6, problemText7, problemText8, problemText9 };
        // Collects option 1 of every slot in slot order. Entry i therefore lines up with
        // problem_elements entry i.
        string[] answer1_elements = new string[] { answerText1_1, answerText2_1, answerText3_1, answerText4_1, answerText5_1, answerText6_1, answerText7_1, answerText8_1, answerText9_1 };
        // Collects option 2 of every slot, in the same slot order as the problem array.
        string[] answer2_elements = new string[] { answerText1_2, answerText2_2, answerText3_2, answerText4_2, answerText5_2, answerText6_2, answerText7_2, answerText8_2, answerText9_2 };
        // Collects option 3 of every slot, in the same slot order.
        string[] answer3_elements = new string[] { answerText1_3, answerText2_3, answerText3_3, answerText4_3, answerText5_3, answerText6_3, answerText7_3, answerText8_3, answerText9_3 };
        // Collects option 4 of every slot, in the same slot order.
        string[] answer4_elements = new string[] { answerText1_4, answerText2_4, answerText3_4, answerText4_4, answerText5_4, answerText6_4, answerText7_4, answerText8_4, answerText9_4 };
        // The correct answer is stored as its own string, "Answer1" to "Answer4". Checking an
        // answer depends on it matching the name of the clicked answer object.
        string[] correctAnswer_elements = new string[] { correctAnswer1, correctAnswer2, correctAnswer3, correctAnswer4, correctAnswer5, correctAnswer6, correctAnswer7, correctAnswer8, correctAnswer9 };

        // AddRange appends to the end of the list. After two calls problem_list holds 18 entries,
        // and the second call's questions sit at 9 to 17 while reads from index 0 still see the
        // first set.
        problem_list.AddRange(problem_elements);
        answer1_list.AddRange(answer1_elements);
        answer2_list.AddRange(answer2_elements);
        answer3_list.AddRange(answer3_elements);
        answer4_list.AddRange(answer4_elements);
        // All six main lists grow by nine together. Their counts stay equal as long as each call
        // runs through to here without an exception part-way.
        correctAnswer_list.AddRange(correctAnswer_elements);

    // extra Maths practice question texts, answer options and correct answer
        // Set the texts in the order: Counting, Addition and Subtraction
        // Set the texts, in the order of Question, Answer1, Answer2, Answer3, Answer4. Also question & answer correspond
        // Counting
        extra_counting_problemText1 = QnA.counting_problems[ExtraQuestions.j];
        // The extra counting questions are chosen by ExtraQuestions.j, k and l and read from the
        // same counting tables as the main quiz. GenerateNum keeps them apart from a, b and c, so
        // an extra question does not repeat a main quiz question.
        extra_counting_answerText1_1 = QnA.counting_answer1[ExtraQuestions.j];
        extra_counting_answerText1_2 = QnA.counting_answer2[ExtraQuestions.j];
        extra_counting_answerText1_3 = QnA.counting_answer3[ExtraQuestions.j];
        extra_counting_answerText1_4 = QnA.counting_answer4[ExtraQuestions.j];
        // Slot 1 of the extra counting questions is complete once its correct answer is read with
        // the same ExtraQuestions.j index.
        extra_counting_correctAnswer1 = QnA.counting_correctAnswer[ExtraQuestions.j];

        // Extra counting slot 2 uses ExtraQuestions.k for all six reads.
        extra_counting_problemText2 = QnA.counting_problems[ExtraQuestions.k];
        extra_counting_answerText2_1 = QnA.counting_answer1[ExtraQuestions.k];
        extra_counting_answerText2_2 = QnA.counting_answer2[ExtraQuestions.k];
        extra_counting_answerText2_3 = QnA.counting_answer3[ExtraQuestions.k];
        extra_counting_answerText2_4 = QnA.counting_answer4[ExtraQuestions.k];
        extra_counting_correctAnswer2 = QnA.counting_correctAnswer[ExtraQuestions.k];

        // Extra counting slot 3 uses ExtraQuestions.l for all six reads.
        extra_counting_problemText3 = QnA.counting_problems[ExtraQuestions.l];
        extra_counting_answerText3_1 = QnA.counting_answer1[ExtraQuestions.l];
        extra_counting_answerText3_2 = QnA.counting_answer2[ExtraQuestions.l];
        extra_counting_answerText3_3 = QnA.counting_answer3[ExtraQuestions.l];
        extra_counting_answerText3_4 = QnA.counting_answer4[ExtraQuestions.l];
        extra_counting_correctAnswer3 = QnA.counting_correctAnswer[ExtraQuestions.l];

        // Addition
        extra_addition_problemText1 = QnA.addition_problems[ExtraQuestions.m];
        extra_addition_answerText1_1 = QnA.addition_answer1[ExtraQuestions.m];
        extra_addition_answerText1_2 = QnA.addition_answer2[ExtraQuestions.m];
        extra_addition_answerText1_3 = QnA.addition_answer3[ExtraQuestions.m];
        extra_addition_answerText1_4 = QnA.addition_answer4[ExtraQuestions.m];
        extra_addition_correctAnswer1 = QnA.addition_correctAnswer[ExtraQuestions.m];

        // Extra addition slot 2 uses ExtraQuestions.n for all six reads.
        extra_addition_problemText2 = QnA.addition_problems[ExtraQuestions.n];
        extra_addition_answerText2_1 = QnA.addition_answer1[ExtraQuestions.n];
        extra_addition_answerText2_2 = QnA.addition_answer2[ExtraQuestions.n];
        extra_addition_answerText2_3 = QnA.addition_answer3[ExtraQuestions.n];
        extra_addition_answerText2_4 = QnA.addition_answer4[ExtraQuestions.n];
        extra_addition_correctAnswer2 = QnA.addition_correctAnswer[ExtraQuestions.n];

        // Extra addition slot 3 uses ExtraQuestions.o for all six reads.
        extra_addition_problemText3 = QnA.addition_problems[ExtraQuestions.o];
        extra_addition_answerText3_1 = QnA.addition_answer1[ExtraQuestions.o];
        extra_addition_answerText3_2 = QnA.addition_answer2[ExtraQuestions.o];
        extra_addition_answerText3_3 = QnA.addition_answer3[ExtraQuestions.o];
        extra_addition_answerText3_4 = QnA.addition_answer4[ExtraQuestions.o];
        extra_addition_correctAnswer3 = QnA.addition_correctAnswer[ExtraQuestions.o];

        // Subtraction
        extra_subtraction_problemText1 = QnA.subtraction_problems[ExtraQuestions.p];
        extra_subtraction_answerText1_1 = QnA.subtraction_answer1[ExtraQuestions.p];
        extra_subtraction_answerText1_2 = QnA.subtraction_answer2[ExtraQuestions.p];
        extra_subtraction_answerText1_3 = QnA.subtraction_answer3[ExtraQuestions.p];
        extra_subtraction_answerText1_4 = QnA.subtraction_answer4[ExtraQuestions.p];
        extra_subtraction_correctAnswer1 = QnA.subtraction_correctAnswer[ExtraQuestions.p];

        // Extra subtraction slot 2 uses ExtraQuestions.r for all six reads.
        extra_subtraction_problemText2 = QnA.subtraction_problems[ExtraQuestions.r];
        extra_subtraction_answerText2_1 = QnA.subtraction_answer1[ExtraQuestions.r];
        extra_subtraction_answerText2_2 = QnA.subtraction_answer2[ExtraQuestions.r];
        extra_subtraction_answerText2_3 = QnA.subtraction_answer3[ExtraQuestions.r];
        extra_subtraction_answerText2_4 = QnA.subtraction_answer4[ExtraQuestions.r];
        extra_subtraction_correctAnswer2 = QnA.subtraction_correctAnswer[ExtraQuestions.r];

        // Extra subtraction slot 3 uses ExtraQuestions.s. It is the last slot read, and every
        // array below depends on it.
        extra_subtraction_problemText3 = QnA.subtraction_problems[ExtraQuestions.s];
        extra_subtraction_answerText3_1 = QnA.subtraction_answer1[ExtraQuestions.s];
        extra_subtraction_answerText3_2 = QnA.subtraction_answer2[ExtraQuestions.s];
        extra_subtraction_answerText3_3 = QnA.subtraction_answer3[ExtraQuestions.s];
        extra_subtraction_answerText3_4 = QnA.subtraction_answer4[ExtraQuestions.s];
        extra_subtraction_correctAnswer3 = QnA.subtraction_correctAnswer[ExtraQuestions.s];

        // Adding texts to lists
        // Extra question: Counting
        string[] extra_counting_problem_elements = new string[] { extra_counting_problemText1, extra_counting_problemText2, extra_counting_problemText3 };
        string[] extra_counting_answer1_elements = new string[] { extra_counting_answerText1_1, extra_counting_answerText2_1, extra_counting_answerText3_1 };
        string[] extra_counting_answer2_elements = new string[] { extra_counting_answerText1_2, extra_counting_answerText2_2, extra_counting_answerText3_2};
        string[] extra_counting_answer3_elements = new string[] { extra_counting_answerText1_3, extra_counting_answerText2_3, extra_counting_answerText3_3 };
        string[] extra_counting_answer4_elements = new string[] { extra_counting_answerText1_4, extra_counting_answerText2_4, extra_counting_answerText3_4 };
        // Correct answers for the three extra counting questions, in the same order as the problem
        // array.
        string[] extra_counting_correctAnswer_elements = new string[] { extra_counting_correctAnswer1, extra_counting_correctAnswer2, extra_counting_correctAnswer3 };

        // Appends three entries to each extra counting list, so those lists hold three times the
        // number of calls.
        extra_counting_problem_list.AddRange(extra_counting_problem_elements);
        extra_counting_answer1_list.AddRange(extra_counting_answer1_elements);
        extra_counting_answer2_list.AddRange(extra_counting_answer2_elements);
        extra_counting_answer3_list.AddRange(extra_counting_answer3_elements);
        extra_counting_answer4_list.AddRange(extra_counting_answer4_elements);
        extra_counting_correctAnswer_list.AddRange(extra_counting_correctAnswer_elements);

        // Extra question: Addition
        string[] extra_addition_problem_elements = new string[] { extra_addition_problemText1, extra_addition_problemText2, extra_addition_problemText3 };
        string[] extra_addition_answer1_elements = new string[] { extra_addition_answerText1_1, extra_addition_answerText2_1, extra_addition_answerText3_1 };
        string[] extra_addition_answer2_elements = new string[] { extra_addition_answerText1_2, extra_addition_answerText2_2, extra_addition_answerText3_2 };
        string[] extra_addition_answer3_elements = new string[] { extra_addition_answerText1_3, extra_addition_answerText2_3, extra_addition_answerText3_3 };
        string[] extra_addition_answer4_elements = new string[] { extra_addition_answerText1_4, extra_addition_answerText2_4, extra_addition_answerText3_4 };
        string[] extra_addition_correctAnswer_elements = new string[] { extra_addition_correctAnswer1, extra_addition_correctAnswer2, extra_addition_correctAnswer3 };

        // Appends three entries to each extra addition list.
        extra_addition_problem_list.AddRange(extra_addition_problem_elements);
        extra_addition_answer1_list.AddRange(extra_addition_answer1_elements);
        extra_addition_answer2_list.AddRange(extra_addition_answer2_elements);
        extra_addition_answer3_list.AddRange(extra_addition_answer3_elements);
        extra_addition_answer4_list.AddRange(extra_addition_answer4_elements);
        extra_addition_correctAnswer_list.AddRange(extra_addition_correctAnswer_elements);

        // Extra question: Subtraction
        string[] extra_subtraction_problem_elements = new string[] { extra_subtraction_problemText1, extra_subtraction_problemText2, extra_subtraction_problemText3 };
        string[] extra_subtraction_answer1_elements = new string[] { extra_subtraction_answerText1_1, extra_subtraction_answerText2_1, extra_subtraction_answerText3_1 };
        string[] extra_subtraction_answer2_elements = new string[] { extra_subtraction_answerText1_2, extra_subtraction_answerText2_2, extra_subtraction_answerText3_2 };
        string[] extra_subtraction_answer3_elements = new string[] { extra_subtraction_answerText1_3, extra_subtraction_answerText2_3, extra_subtraction_answerText3_3 };
        string[] extra_subtraction_answer4_elements = new string[] { extra_subtraction_answerText1_4, extra_subtraction_answerText2_4, extra_subtraction_answerText3_4 };
        string[] extra_subtraction_correctAnswer_elements = new string[] { extra_subtraction_correctAnswer1, extra_subtraction_correctAnswer2, extra_subtraction_correctAnswer3 };

        // Appends three entries to each extra subtraction list.
        extra_subtraction_problem_list.AddRange(extra_subtraction_problem_elements);
        extra_subtraction_answer1_list.AddRange(extra_subtraction_answer1_elements);
        extra_subtraction_answer2_list.AddRange(extra_subtraction_answer2_elements);
        extra_subtraction_answer3_list.AddRange(extra_subtraction_answer3_elements);
        extra_subtraction_answer4_list.AddRange(extra_subtraction_answer4_elements);
        extra_subtraction_correctAnswer_list.AddRange(extra_subtraction_correctAnswer_elements);

        // Extra question: Counting and Addition
        string[] extra_countingAndAddition_problem_elements = new string[] { extra_counting_problemText1, extra_counting_problemText2, extra_counting_problemText3, extra_addition_problemText1, extra_addition_problemText2, extra_addition_problemText3 };
        string[] extra_countingAndAddition_answer1_elements = new string[] { extra_counting_answerText1_1, extra_counting_answerText2_1, extra_counting_answerText3_1, extra_addition_answerText1_1, extra_addition_answerText2_1, extra_addition_answerText3_1 };
        string[] extra_countingAndAddition_answer2_elements = new string[] { extra_counting_answerText1_2, extra_counting_answerText2_2, extra_counting_answerText3_2, extra_addition_answerText1_2, extra_addition_answerText2_2, extra_addition_answerText3_2 };
        string[] extra_countingAndAddition_answer3_elements = new string[] { extra_counting_answerText1_3, extra_counting_answerText2_3, extra_counting_answerText3_3, extra_addition_answerText1_3, extra_addition_answerText2_3, extra_addition_answerText3_3 };
        string[] extra_countingAndAddition_answer4_elements = new string[] { extra_counting_answerText1_4, extra_counting_answerText2_4, extra_counting_answerText3_4, extra_addition_answerText1_4, extra_addition_answerText2_4, extra_addition_answerText3_4 };
        // Keeps the same six-entry order as the problem array: three counting answers, then three
        // addition answers.
        string[] extra_countingAndAddition_correctAnswer_elements = new string[] { extra_counting_correctAnswer1, extra_counting_correctAnswer2, extra_counting_correctAnswer3, extra_addition_correctAnswer1, extra_addition_correctAnswer2, extra_addition_correctAnswer3 };

        // Appends six entries to each counting-and-addition list.
        extra_countingAndAddition_problem_list.AddRange(extra_countingAndAddition_problem_elements);
        extra_countingAndAddition_answer1_list.AddRange(extra_countingAndAddition_answer1_elements);
        extra_countingAndAddition_answer2_list.AddRange(extra_countingAndAddition_answer2_elements);
        extra_countingAndAddition_answer3_list.AddRange(extra_countingAndAddition_answer3_elements);
        extra_countingAndAddition_answer4_list.AddRange(extra_countingAndAddition_answer4_elements);
        extra_countingAndAddition_correctAnswer_list.AddRange(extra_countingAndAddition_correctAnswer_elements);

        // Extra question: Counting and Subtraction
        string[] extra_countingAndSubtraction_problem_elements = new string[] { extra_counting_problemText1, extra_counting_problemText2, extra_counting_problemText3, extra_subtraction_problemText1, extra_subtraction_problemText2, extra_subtraction_problemText3 };
        string[] extra_countingAndSubtraction_answer1_elements = new string[] { extra_counting_answerText1_1, extra_counting_answerText2_1, extra_counting_answerText3_1, extra_subtraction_answerText1_1, extra_subtraction_answerText2_1, extra_subtraction_answerText3_1 };
        string[] extra_countingAndSubtraction_answer2_elements = new string[] { extra_counting_answerText1_2, extra_counting_answerText2_2, extra_counting_answerText3_2, extra_subtraction_answerText1_2, extra_subtraction_answerText2_2, extra_subtraction_answerText3_2 };
        string[] extra_countingAndSubtraction_answer3_elements = new string[] { extra_counting_answerText1_3, extra_counting_answerText2_3, extra_counting_answerText3_3, extra_subtraction_answerText1_3, extra_subtraction_answerText2_3, extra_subtraction_answerText3_3 };
        string[] extra_countingAndSubtraction_answer4_elements = new string[] { extra_counting_answerText1_4, extra_counting_answerText2_4, extra_counting_answerText3_4, extra_subtraction_answerText1_4, extra_subtraction_answerText2_4, extra_subtraction_answerText3_4 };
        // Correct answers follow the same counting-then-subtraction order, so entry i matches
        // problem entry i.
        string[] extra_countingAndSubtraction_correctAnswer_elements = new string[] { extra_counting_correctAnswer1, extra_counting_correctAnswer2, extra_counting_correctAnswer3, extra_subtraction_correctAnswer1, extra_subtraction_correctAnswer2, extra_subtraction_correctAnswer3 };

        // Appends six entries to each counting-and-subtraction list.
        extra_countingAndSubtraction_problem_list.AddRange(extra_countingAndSubtraction_problem_elements);
        extra_countingAndSubtraction_answer1_list.AddRange(extra_countingAndSubtraction_answer1_elements);
        extra_countingAndSubtraction_answer2_list.AddRange(extra_countingAndSubtraction_answer2_elements);
        extra_countingAndSubtraction_answer3_list.AddRange(extra_countingAndSubtraction_answer3_elements);
        extra_countingAndSubtraction_answer4_list.AddRange(extra_countingAndSubtraction_answer4_elements);
        extra_countingAndSubtraction_correctAnswer_list.AddRange(extra_countingAndSubtraction_correctAnswer_elements);

        // Extra question: Addition and Subtraction
        string[] extra_additionAndSubtraction_problem_elements = new string[] { extra_addition_problemText1, extra_addition_problemText2, extra_addition_problemText3, extra_subtraction_problemText1, extra_subtraction_problemText2, extra_subtraction_problemText3 };
        string[] extra_additionAndSubtraction_answer1_elements = new string[] { extra_addition_answerText1_1, extra_addition_answerText2_1, extra_addition_answerText3_1, extra_subtraction_answerText1_1, extra_subtraction_answerText2_1,  extra_subtraction_answerText3_1 };
        string[] extra_additionAndSubtraction_answer2_elements = new string[] { extra_addition_answerText1_2, extra_addition_answerText2_2, extra_addition_answerText3_2, extra_subtraction_answerText1_2, extra_subtraction_answerText2_2, extra_subtraction_answerText3_2 };
        string[] extra_additionAndSubtraction_answer3_elements = new string[] { extra_addition_answerText1_3, extra_addition_answerText2_3, extra_addition_answerText3_3, extra_subtraction_answerText1_3, extra_subtraction_answerText2_3, extra_subtraction_answerText3_3 };
        string[] extra_additionAndSubtraction_answer4_elements = new string[] { extra_addition_answerText1_4, extra_addition_answerText2_4, extra_addition_answerText3_4, extra_subtraction_answerText1_4, extra_subtraction_answerText2_4, extra_subtraction_answerText3_4 };
        // Correct answers follow the same addition-then-subtraction order as the problem array.
        string[] extra_additionAndSubtraction_correctAnswer_elements = new string[] { extra_addition_correctAnswer1, extra_addition_correctAnswer2, extra_addition_correctAnswer3, extra_subtraction_correctAnswer1, extra_subtraction_correctAnswer2, extra_subtraction_correctAnswer3 };

        // Appends six entries to each addition-and-subtraction list.
        extra_additionAndSubtraction_problem_list.AddRange(extra_additionAndSubtraction_problem_elements);
        extra_additionAndSubtraction_answer1_list.AddRange(extra_additionAndSubtraction_answer1_elements);
        extra_additionAndSubtraction_answer2_list.AddRange(extra_additionAndSubtraction_answer2_elements);
        extra_additionAndSubtraction_answer3_list.AddRange(extra_additionAndSubtraction_answer3_elements);
        extra_additionAndSubtraction_answer4_list.AddRange(extra_additionAndSubtraction_answer4_elements);
        extra_additionAndSubtraction_correctAnswer_list.AddRange(extra_additionAndSubtraction_correctAnswer_elements);

        // Extra question: Counting, Addition & Subtraction
        string[] extra_allInOne_problem_elements = new string[] { extra_counting_problemText1, extra_counting_problemText2, extra_counting_problemText3, extra_addition_problemText1, extra_addition_problemText2, extra_addition_problemText3, extra_subtraction_problemText1, extra_subtraction_problemText2, extra_subtraction_problemText3 };
        string[] extra_allInOne_answer1_elements = new string[] { extra_counting_answerText1_1, extra_counting_answerText2_1, extra_counting_answerText3_1, extra_addition_answerText1_1, extra_addition_answerText2_1, extra_addition_answerText3_1, extra_subtraction_answerText1_1, extra_subtraction_answerText2_1, extra_subtraction_answerText3_1 };
        string[] extra_allInOne_answer2_elements = new string[] { extra_counting_answerText1_2, extra_counting_answerText2_2, extra_counting_answerText3_2, extra_addition_answerText1_2, extra_addition_answerText2_2, extra_addition_answerText3_2, extra_subtraction_answerText1_2, extra_subtraction_answerText2_2, extra_subtraction_answerText3_2 };
        string[] extra_allInOne_answer3_elements = new string[] { extra_counting_answerText1_3, extra_counting_answerText2_3, extra_counting_answerText3_3, extra_addition_answerText1_3, extra_addition_answerText2_3, extra_addition_answerText3_3, extra_subtraction_answerText1_3, extra_subtraction_answerText2_3, extra_subtraction_answerText3_3 };
        string[] extra_allInOne_answer4_elements = new string[] { extra_counting_answerText1_4, extra_counting_answerText2_4, extra_counting_answerText3_4, extra_addition_answerText1_4, extra_addition_answerText2_4, extra_addition_answerText3_4, extra_subtraction_answerText1_4, extra_subtraction_answerText2_4, extra_subtraction_answerText3_4 };
        // The nine correct answers are in the same order, so entry i pairs with allInOne problem
        // entry i.
        string[] extra_allInOne_correctAnswer_elements = new string[] { extra_counting_correctAnswer1, extra_counting_correctAnswer2, extra_counting_correctAnswer3, extra_addition_correctAnswer1, extra_addition_correctAnswer2, extra_addition_correctAnswer3, extra_subtraction_correctAnswer1, extra_subtraction_correctAnswer2, extra_subtraction_correctAnswer3 };

        // Last appends of the call. After one call, each extra list holds 3, 6 or 9 entries
        // depending on how many topics it covers.
        extra_allInOne_problem_list.AddRange(extra_allInOne_problem_elements);
        extra_allInOne_answer1_list.AddRange(extra_allInOne_answer1_elements);
        extra_allInOne_answer2_list.AddRange(extra_allInOne_answer2_elements);
        extra_allInOne_answer3_list.AddRange(extra_allInOne_answer3_elements);
        extra_allInOne_answer4_list.AddRange(extra_allInOne_answer4_elements);
        extra_allInOne_correctAnswer_list.AddRange(extra_allInOne_correctAnswer_elements);

    }

    
}
