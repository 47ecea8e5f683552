/*
 * Shows the second answer option of the current extra question and records a click on it. Each
 * frame it chooses one of seven extra answer sets by testing which of the main quiz's per-topic
 * wrong counters are above zero, then writes the entry at ExtraQuestions.z into this object's
 * Text. A click stores this object's name in ExtraQuestions.selectedAnswer and sets
 * ExtraQuestions.choiceSelected to "y", which CoW.isWrong later consumes to grade the pick and
 * advance the index.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class ExtraAnswer2 : MonoBehaviour
{
    public Button buttonAnswerExtra_2;
    void Start()
    {
        // Registers the click handler once at start; the displayed option is refreshed separately
        // in Update.
        buttonAnswerExtra_2.GetComponent<Button>().onClick.AddListener(TaskOnClick);
    }

    // Update is called once per frame
    void Update()
    {
        // Same seven-way selection as in the grading code, re-evaluated every frame; if the two
        // drift apart, the second option shown would come from a different set than the one used
        // for grading.
        if (Questions.wrongCounter_counting > 0 & Questions.wrongCounter_addition == 0 & Questions.wrongCounter_subtraction == 0)
        {
            // Bounds check against the chosen list's Count: past the end, the label keeps its
            // previous text.
            if (ExtraQuestions.z < GenerateQuestionsAndAnswers.extra_counting_answer2_list.Count)
            {
                GetComponent<Text>().text = GenerateQuestionsAndAnswers.extra_counting_answer2_list[ExtraQuestions.z];
            }
        }
        else
        {
            if (Questions.wrongCounter_counting == 0 & Questions.wrongCounter_addition > 0 & Questions.wrongCounter_subtraction == 0)
            {
                if (ExtraQuestions.z < GenerateQuestionsAndAnswers.extra_addition_answer2_list.Count)
                {
                    GetComponent<Text>().text = GenerateQuestionsAndAnswers.extra_addition_answer2_list[ExtraQuestions.z];
                }
            }
            else
            {
                if (Questions.wrongCounter_counting == 0 & Questions.wrongCounter_addition == 0 & Questions.wrongCounter_subtraction > 0)
                {
                    if (ExtraQuestions.z < GenerateQuestionsAndAnswers.extra_subtraction_answer2_list.Count)
                    {
                        GetComponent<Text>().text = GenerateQuestionsAndAnswers.extra_subtraction_answer2_list[ExtraQuestions.z];
                    }
                }
                else
                {
                    // First pair case: counting and addition both above zero with subtraction at
                    // zero, for example counters 1, 3, 0.
                    if (Questions.wrongCounter_counting > 0 & Questions.wrongCounter_addition > 0 & Questions.wrongCounter_subtraction == 0)
                    {

                        if (ExtraQuestions.z < GenerateQuestionsAndAnswers.extra_countingAndAddition_answer2_list.Count)
                        {
                            GetComponent<Text>().text = GenerateQuestionsAndAnswers.extra_countingAndAddition_answer2_list[ExtraQuestions.z];
                        }
                    }
                    else
                    {
                        if (Questions.wrongCounter_counting > 0 & Questions.wrongCounter_addition == 0 & Questions.wrongCounter_subtraction > 0)
                        {

                            if (ExtraQuestions.z < GenerateQuestionsAndAnswers.extra_countingAndSubtraction_answer2_list.Count)
                            {
                                GetComponent<Text>().text = GenerateQuestionsAndAnswers.extra_countingAndSubtraction_answer2_list[ExtraQuestions.z];
                            }
                        }
                        else
                        {
                            if (Questions.wrongCounter_counting == 0 & Questions.wrongCounter_addition > 0 & Questions.wrongCounter_subtraction > 0)
                            {
                                if (ExtraQuestions.z < GenerateQuestionsAndAnswers.extra_additionAndSubtraction_answer2_list.Count)
                                {
                                    GetComponent<Text>().text = GenerateQuestionsAndAnswers.extra_additionAndSubtraction_answer2_list[ExtraQuestions.z];
                                }

                            }
                            else
                            {
                                // All three counters above zero. When all are zero, no branch runs
                                // and the text is left as it was.
                                if (Questions.wrongCounter_counting > 0 & Questions.wrongCounter_addition > 0 & Questions.wrongCounter_subtraction > 0)
                                {
                                    if (ExtraQuestions.z < GenerateQuestionsAndAnswers.extra_allInOne_answer2_list.Count)
                                    {
                                        GetComponent<Text>().text = GenerateQuestionsAndAnswers.extra_allInOne_answer2_list[ExtraQuestions.z];
                                    }


                                }
                            }
                        }
                    }
                }

            }
        }
    }
    public void TaskOnClick()
    {
        // The name stored here is compared by string equality with the extra correct-answer lists
        // during grading.
        ExtraQuestions.selectedAnswer = gameObject.name;
        ExtraQuestions.choiceSelected = "y";
    }
}
