/*
 * Scores the pending answer pick of the main quiz and of the extra quiz. Click handlers leave the
 * clicked object's name in selectedAnswer and set choiceSelected to "y". isWrong consumes that
 * flag, compares the name with the correct-answer list at the current index, counts wrong answers
 * overall and per topic, logs the state, and advances the index. The main quiz's three per-topic
 * wrong counters then decide which extra answer key is used, with the same seven-way split that
 * the extra answer labels use to pick their text.
 */
using UnityEngine;

public class CoW : MonoBehaviour
{
    /// <summary>
    /// The two blocks run independently, so a call with both flags at "y" grades one main pick and
    /// one extra pick. With neither flag at "y" the call changes nothing. Because each block clears
    /// its flag before grading, repeated calls grade a given click only once.
    /// </summary>
    public static void isWrong()
    {
        // The flag is a string: only the exact value "y" starts grading, and any other value,
        // including null, skips the block.
        if (Questions.choiceSelected == "y")
        {
            // Cleared before the lookup, so if the index below is out of range and the indexer
            // throws, the flag stays cleared and Questions.z is not advanced.
            Questions.choiceSelected = "n";

            // Grading is plain string equality between the stored correct answer and the clicked
            // object's name, so the entries of correctAnswer_list must match the answer objects'
            // GameObject names exactly, including case. Questions.z must be a valid index into
            // correctAnswer_list.
            if (GenerateQuestionsAndAnswers.correctAnswer_list[Questions.z] == Questions.selectedAnswer)
            {
                // Logs the index, the correct answer, the running wrong total and every per-topic
                // counter of both quizzes; it changes no state.
                Debug.Log("Soru:" + Questions.z + " - Cevap Doğru, Doğru Cevap: " + GenerateQuestionsAndAnswers.correctAnswer_list[Questions.z] + " - Yanlış sayısı: "+ Questions.wrongTotal+ ", "+Questions.z + "-" + Questions.wrongCounter_counting + "-" + Questions.wrongCounter_addition + "-" + Questions.wrongCounter_subtraction + "-" + ExtraQuestions.extra_wrongCounter_counting + "-" + ExtraQuestions.extra_wrongCounter_addition + "-" + ExtraQuestions.extra_wrongCounter_subtraction);
            }
            else
            {
                if (GenerateQuestionsAndAnswers.correctAnswer_list[Questions.z] != Questions.selectedAnswer)
                {
                    // Questions.wrongTotal counts every wrong main answer, including those whose
                    // index falls into no topic below.
                    Questions.wrongTotal++;

                    // The log comes after wrongTotal is raised but before the topic counter is, so
                    // the topic counters it prints do not yet include this answer.
                    Debug.Log("Soru:" + Questions.z + " - Cevap Yanlış, Doğru Cevap: " + GenerateQuestionsAndAnswers.correctAnswer_list[Questions.z] + " - Yanlış sayısı: "+ Questions.wrongTotal+", " + Questions.z + "-" + Questions.wrongCounter_counting + "-" + Questions.wrongCounter_addition + "-" + Questions.wrongCounter_subtraction  + "-" + ExtraQuestions.extra_wrongCounter_counting + "-" + ExtraQuestions.extra_wrongCounter_addition + "-" + ExtraQuestions.extra_wrongCounter_subtraction);

                    // The topic comes from the question index alone, in runs of three: 0-2 and
                    // 9-11 count as counting, 3-5 and 12-14 as addition, 6-8 and 15-17 as
                    // subtraction. For example, a wrong answer at z = 13 raises wrongTotal and
                    // wrongCounter_addition. An index above 17 raises wrongTotal only. The |
                    // operator evaluates every comparison but gives the same result as ||.
                    if (Questions.z == 0 | Questions.z == 1 | Questions.z == 2 | Questions.z == 9 | Questions.z == 10 | Questions.z == 11)
                    {
                        Questions.wrongCounter_counting++;
                    }

                    // Addition indices: 3, 4, 5, 12, 13, 14. These three sets do not overlap, so
                    // at most one topic counter rises per wrong answer.
                    if (Questions.z == 3 | Questions.z == 4 | Questions.z == 5 | Questions.z == 12 | Questions.z == 13| Questions.z == 14)
                    {
                        Questions.wrongCounter_addition++;                   
                    }

                    // Subtraction indices: 6, 7, 8, 15, 16, 17.
                    if (Questions.z == 6 | Questions.z == 7 | Questions.z == 8 | Questions.z == 15| Questions.z == 16 | Questions.z == 17)
                    {
                        Questions.wrongCounter_subtraction++;
                    }
                }
            }
            // Advanced once per graded pick, right or wrong. The answer labels read this same
            // index in Update, so they show the next question's options on the following frame.
            Questions.z++;
        }


        // The extra quiz has its own flag, selectedAnswer, index z and wrongTotal on
        // ExtraQuestions, but it picks its answer key from the main quiz's topic counters as they
        // are at this moment.
        if (ExtraQuestions.choiceSelected == "y")
        {
            // Cleared before grading, for the same reason as the main flag above.
            ExtraQuestions.choiceSelected = "n";




            // Seven mutually exclusive cases follow, keyed on which main-topic counters are above
            // zero: each topic alone, each pair, and all three. If no main answer was wrong, no
            // case matches and the pick is not graded, yet ExtraQuestions.z still advances below.
            // These conditions must stay identical to the ones in ExtraAnswer1 and ExtraAnswer2,
            // or a pick would be graded against a different set than the one shown.
            if (Questions.wrongCounter_counting > 0 & Questions.wrongCounter_addition == 0 & Questions.wrongCounter_subtraction == 0)
            {
                // Counting-only key; ExtraQuestions.z must be a valid index into
                // extra_counting_correctAnswer_list.
                if (GenerateQuestionsAndAnswers.extra_counting_correctAnswer_list[ExtraQuestions.z] == ExtraQuestions.selectedAnswer)
                {
                    Debug.Log("Soru:" + ExtraQuestions.z + " - Cevap Doğru, Doğru Cevap: " + GenerateQuestionsAndAnswers.extra_counting_correctAnswer_list[ExtraQuestions.z] + " - Yanlış sayısı: " + ExtraQuestions.wrongTotal + ", -" + ExtraQuestions.extra_wrongCounter_counting + "-" + ExtraQuestions.extra_wrongCounter_addition + "-" + ExtraQuestions.extra_wrongCounter_subtraction);
                }
                else
                {
                    if (GenerateQuestionsAndAnswers.extra_counting_correctAnswer_list[ExtraQuestions.z] != ExtraQuestions.selectedAnswer)
                    {
                        // Raises the extra quiz's own total, which is kept apart from
                        // Questions.wrongTotal.
                        ExtraQuestions.wrongTotal++;

                        Debug.Log("Soru:" + ExtraQuestions.z + " - Cevap Yanlış, Doğru Cevap: " + GenerateQuestionsAndAnswers.extra_counting_correctAnswer_list[ExtraQuestions.z] + " - Yanlış sayısı: " + ExtraQuestions.wrongTotal + ", -" + ExtraQuestions.extra_wrongCounter_counting + "-" + ExtraQuestions.extra_wrongCounter_addition + "-" + ExtraQuestions.extra_wrongCounter_subtraction);

                        // In a single-topic set only indices 0-2 map to the topic counter; a wrong
                        // answer at z = 3 or later raises wrongTotal alone.
                        if (ExtraQuestions.z == 0 | ExtraQuestions.z == 1 | ExtraQuestions.z == 2)
                        {
                            ExtraQuestions.extra_wrongCounter_counting++;
                        }
                    }
                }
            }
            else
            {
                // Addition only: counting and subtraction are both zero and addition is above
                // zero.
                if (Questions.wrongCounter_counting == 0 & Questions.wrongCounter_addition > 0 & Questions.wrongCounter_subtraction == 0)
                {
                    if (GenerateQuestionsAndAnswers.extra_addition_correctAnswer_list[ExtraQuestions.z] == ExtraQuestions.selectedAnswer)
                    {
                        Debug.Log("Soru:" + ExtraQuestions.z + " - Cevap Doğru, Doğru Cevap: " + GenerateQuestionsAndAnswers.extra_addition_correctAnswer_list[ExtraQuestions.z] + " - Yanlış sayısı: " + ExtraQuestions.wrongTotal + ", -" + ExtraQuestions.extra_wrongCounter_counting + "-" + ExtraQuestions.extra_wrongCounter_addition + "-" + ExtraQuestions.extra_wrongCounter_subtraction);
                    }
                    else
                    {
                        if (GenerateQuestionsAndAnswers.extra_addition_correctAnswer_list[ExtraQuestions.z] != ExtraQuestions.selectedAnswer)
                        {
                            ExtraQuestions.wrongTotal++;

                            Debug.Log("Soru:" + ExtraQuestions.z + " - Cevap Yanlış, Doğru Cevap: " + GenerateQuestionsAndAnswers.extra_addition_correctAnswer_list[ExtraQuestions.z] + " - Yanlış sayısı: " + ExtraQuestions.wrongTotal + ", -" + ExtraQuestions.extra_wrongCounter_counting + "-" + ExtraQuestions.extra_wrongCounter_addition + "-" + ExtraQuestions.extra_wrongCounter_subtraction);

                            if (ExtraQuestions.z == 0 | ExtraQuestions.z == 1 | ExtraQuestions.z == 2)
                            {
                                // Indices 0-2 of the addition-only set are counted as addition.
                                ExtraQuestions.extra_wrongCounter_addition++;
                            }
                        }
                    }
                }
                else
                {
                    // Subtraction only; reached when neither of the first two single-topic tests
                    // held.
                    if (Questions.wrongCounter_counting == 0 & Questions.wrongCounter_addition == 0 & Questions.wrongCounter_subtraction > 0)
                    {
                        if (GenerateQuestionsAndAnswers.extra_subtraction_correctAnswer_list[ExtraQuestions.z] == ExtraQuestions.selectedAnswer)
                        {
                            Debug.Log("Soru:" + ExtraQuestions.z + " - Cevap Doğru, Doğru Cevap: " + GenerateQuestionsAndAnswers.extra_subtraction_correctAnswer_list[ExtraQuestions.z] + " - Yanlış sayısı: " + ExtraQuestions.wrongTotal + ", -" + ExtraQuestions.extra_wrongCounter_counting + "-" + ExtraQuestions.extra_wrongCounter_addition + "-" + ExtraQuestions.extra_wrongCounter_subtraction);
                        }
                        else
                        {
                            if (GenerateQuestionsAndAnswers.extra_subtraction_correctAnswer_list[ExtraQuestions.z] != ExtraQuestions.selectedAnswer)
                            {
                                ExtraQuestions.wrongTotal++;

                                Debug.Log("Soru:" + ExtraQuestions.z + " - Cevap Yanlış, Doğru Cevap: " + GenerateQuestionsAndAnswers.extra_subtraction_correctAnswer_list[ExtraQuestions.z] + " - Yanlış sayısı: " + ExtraQuestions.wrongTotal + ", -" + ExtraQuestions.extra_wrongCounter_counting + "-" + ExtraQuestions.extra_wrongCounter_addition + "-" + ExtraQuestions.extra_wrongCounter_subtraction);

                                if (ExtraQuestions.z == 0 | ExtraQuestions.z == 1 | ExtraQuestions.z == 2)
                                {
                                    // Indices 0-2 of the subtraction-only set are counted as
                                    // subtraction.
                                    ExtraQuestions.extra_wrongCounter_subtraction++;
                                }
                            }
                        }
                    }
                    else
                    {
                        // Counting and addition, no subtraction. For example, main counters 2, 1,
                        // 0 fail all three single-topic tests and land here.
                        if (Questions.wrongCounter_counting > 0 & Questions.wrongCounter_addition > 0 & Questions.wrongCounter_subtraction == 0)
                        {
                            if (GenerateQuestionsAndAnswers.extra_countingAndAddition_correctAnswer_list[ExtraQuestions.z] == ExtraQuestions.selectedAnswer)
                            {
                                Debug.Log("Soru:" + ExtraQuestions.z + " - Cevap Doğru, Doğru Cevap: " + GenerateQuestionsAndAnswers.extra_countingAndAddition_correctAnswer_list[ExtraQuestions.z] + " - Yanlış sayısı: " + ExtraQuestions.wrongTotal + ", -" + ExtraQuestions.extra_wrongCounter_counting + "-" + ExtraQuestions.extra_wrongCounter_addition + "-" + ExtraQuestions.extra_wrongCounter_subtraction);
                            }
                            else
                            {
                                if (GenerateQuestionsAndAnswers.extra_countingAndAddition_correctAnswer_list[ExtraQuestions.z] != ExtraQuestions.selectedAnswer)
                                {
                                    ExtraQuestions.wrongTotal++;

                                    Debug.Log("Soru:" + ExtraQuestions.z + " - Cevap Yanlış, Doğru Cevap: " + GenerateQuestionsAndAnswers.extra_countingAndAddition_correctAnswer_list[ExtraQuestions.z] + " - Yanlış sayısı: " + ExtraQuestions.wrongTotal + ", -" + ExtraQuestions.extra_wrongCounter_counting + "-" + ExtraQuestions.extra_wrongCounter_addition + "-" + ExtraQuestions.extra_wrongCounter_subtraction);

                                    // In this set, 0-2 are counting questions and 3-5 are addition
                                    // questions. For example, a wrong answer at z = 4 raises
                                    // wrongTotal and extra_wrongCounter_addition, and one at z = 6
                                    // raises wrongTotal alone.
                                    if (ExtraQuestions.z == 0 | ExtraQuestions.z == 1 | ExtraQuestions.z == 2)
                                    {
                                        ExtraQuestions.extra_wrongCounter_counting++;
                                    }
                                    if (ExtraQuestions.z == 3 | ExtraQuestions.z == 4 | ExtraQuestions.z==5)
                                    {
                                        ExtraQuestions.extra_wrongCounter_addition++;
                                    }

                                }
                            }
                        }
                        else
                        {
                            // Counting and subtraction, no addition.
                            if (Questions.wrongCounter_counting > 0 & Questions.wrongCounter_addition == 0 & Questions.wrongCounter_subtraction > 0)
                            {
                                if (GenerateQuestionsAndAnswers.extra_countingAndSubtraction_correctAnswer_list[ExtraQuestions.z] == ExtraQuestions.selectedAnswer)
                                {
                                    Debug.Log("Soru:" + ExtraQuestions.z + " - Cevap Doğru, Doğru Cevap: " + GenerateQuestionsAndAnswers.extra_countingAndSubtraction_correctAnswer_list[ExtraQuestions.z] + " - Yanlış sayısı: " + ExtraQuestions.wrongTotal + ", -" + ExtraQuestions.extra_wrongCounter_counting + "-" + ExtraQuestions.extra_wrongCounter_addition + "-" + ExtraQuestions.extra_wrongCounter_subtraction);
                                }
                                else
                                {
                                    if (GenerateQuestionsAndAnswers.extra_countingAndSubtraction_correctAnswer_list[ExtraQuestions.z] != ExtraQuestions.selectedAnswer)
                                    {
                                        ExtraQuestions.wrongTotal++;

                                        Debug.Log("Soru:" + ExtraQuestions.z + " - Cevap Yanlış, Doğru Cevap: " + GenerateQuestionsAndAnswers.extra_countingAndSubtraction_correctAnswer_list[ExtraQuestions.z] + " - Yanlış sayısı: " + ExtraQuestions.wrongTotal + ", -" + ExtraQuestions.extra_wrongCounter_counting + "-" + ExtraQuestions.extra_wrongCounter_addition + "-" + ExtraQuestions.extra_wrongCounter_subtraction);

                                        if (ExtraQuestions.z == 0 | ExtraQuestions.z == 1 | ExtraQuestions.z == 2)
                                        {
                                            ExtraQuestions.extra_wrongCounter_counting++;
                                        }
                                        // Here the second run of three, 3-5, counts as subtraction
                                        // rather than addition.
                                        if (ExtraQuestions.z == 3 | ExtraQuestions.z == 4 | ExtraQuestions.z == 5)
                                        {
                                            ExtraQuestions.extra_wrongCounter_subtraction++;
                                        }

                                    }
                                }
                            }
                            else
                            {
                                // Addition and subtraction, no counting.
                                if (Questions.wrongCounter_counting == 0 & Questions.wrongCounter_addition > 0 & Questions.wrongCounter_subtraction > 0)
                                {
                                    if (GenerateQuestionsAndAnswers.extra_additionAndSubtraction_correctAnswer_list[ExtraQuestions.z] == ExtraQuestions.selectedAnswer)
                                    {
                                        Debug.Log("Soru:" + ExtraQuestions.z + " - Cevap Doğru, Doğru Cevap: " + GenerateQuestionsAndAnswers.extra_additionAndSubtraction_correctAnswer_list[ExtraQuestions.z] + " - Yanlış sayısı: " + ExtraQuestions.wrongTotal + ", -" + ExtraQuestions.extra_wrongCounter_counting + "-" + ExtraQuestions.extra_wrongCounter_addition + "-" + ExtraQuestions.extra_wrongCounter_subtraction);
                                    }
                                    else
                                    {
                                        if (GenerateQuestionsAndAnswers.extra_additionAndSubtraction_correctAnswer_list[ExtraQuestions.z] != ExtraQuestions.selectedAnswer)
                                        {
                                            ExtraQuestions.wrongTotal++;

                                            Debug.Log("Soru:" + ExtraQuestions.z + " - Cevap Yanlış, Doğru Cevap: " + GenerateQuestionsAndAnswers.extra_additionAndSubtraction_correctAnswer_list[ExtraQuestions.z] + " - Yanlış sayısı: " + ExtraQuestions.wrongTotal + ", -" + ExtraQuestions.extra_wrongCounter_counting + "-" + ExtraQuestions.extra_wrongCounter_addition + "-" + ExtraQuestions.extra_wrongCounter_subtraction);

                                            // In this set the first run, 0-2, counts as addition,
                                            // not counting, and 3-5 counts as subtraction.
                                            if (ExtraQuestions.z == 0 | ExtraQuestions.z == 1 | ExtraQuestions.z == 2)
                                            {
                                                ExtraQuestions.extra_wrongCounter_addition++;
                                            }
                                            if (ExtraQuestions.z == 3 | ExtraQuestions.z == 4 | ExtraQuestions.z == 5)
                                            {
                                                ExtraQuestions.extra_wrongCounter_subtraction++;
                                            }

                                        }
                                    }
                                }
                                else
                                {
                                    // All three topics had a wrong main answer. This is the only
                                    // set with a third run of three.
                                    if (Questions.wrongCounter_counting > 0 & Questions.wrongCounter_addition > 0 & Questions.wrongCounter_subtraction > 0)
                                    {
                                        if (GenerateQuestionsAndAnswers.extra_allInOne_correctAnswer_list[ExtraQuestions.z] == ExtraQuestions.selectedAnswer)
                                        {
                                            Debug.Log("Soru:" + ExtraQuestions.z + " - Cevap Doğru, Doğru Cevap: " + GenerateQuestionsAndAnswers.extra_allInOne_correctAnswer_list[ExtraQuestions.z] + " - Yanlış sayısı: " + ExtraQuestions.wrongTotal + ", -" + ExtraQuestions.extra_wrongCounter_counting + "-" + ExtraQuestions.extra_wrongCounter_addition + "-" + ExtraQuestions.extra_wrongCounter_subtraction);
                                        }
                                        else
                                        {
                                            if (GenerateQuestionsAndAnswers.extra_allInOne_correctAnswer_list[ExtraQuestions.z] != ExtraQuestions.selectedAnswer)
                                            {
                                                ExtraQuestions.wrongTotal++;

                                                Debug.Log("Soru:" + ExtraQuestions.z + " - Cevap Yanlış, Doğru Cevap: " + GenerateQuestionsAndAnswers.extra_allInOne_correctAnswer_list[ExtraQuestions.z] + " - Yanlış sayısı: " + ExtraQuestions.wrongTotal + ", -" + ExtraQuestions.extra_wrongCounter_counting + "-" + ExtraQuestions.extra_wrongCounter_addition + "-" + ExtraQuestions.extra_wrongCounter_subtraction);

                                                // 0-2 count as counting, 3-5 as addition and 6-8 as
                                                // subtraction. For example, a wrong answer at z = 7
                                                // raises extra_wrongCounter_subtraction.
                                                if (ExtraQuestions.z == 0 | ExtraQuestions.z == 1 | ExtraQuestions.z == 2)
                                                {
                                                    ExtraQuestions.extra_wrongCounter_counting++;
                                                }
                                                if (ExtraQuestions.z == 3 | ExtraQuestions.z == 4 | ExtraQuestions.z == 5)
                                                {
                                                    ExtraQuestions.extra_wrongCounter_addition++;
                                                }
                                                if (ExtraQuestions.z == 6 | ExtraQuestions.z == 7 | ExtraQuestions.z == 8)
                                                {
                                                    ExtraQuestions.extra_wrongCounter_subtraction++;
                                                }

                                            }
                                        }
                                    }
                                }
                            }
                        }
                                
                            
                    }  
                
                }
            }
            // Advanced once per extra pick, whichever case ran and even when none did.
            ExtraQuestions.z++;
        }


    }
}
