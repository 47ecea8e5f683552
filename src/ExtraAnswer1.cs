/*
 * Shows the first answer option of the current extra question and records a click on it. Each
 * frame it picks one of seven extra answer sets from the main quiz's per-topic wrong counters,
 * then copies the entry at ExtraQuestions.z into this object's Text. A click stores this object's
 * name in ExtraQuestions.selectedAnswer and sets ExtraQuestions.choiceSelected to "y"; CoW.isWrong
 * consumes that flag, grades the pick and advances ExtraQuestions.z.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class ExtraAnswer1 : MonoBehaviour
{
    public Button buttonAnswerExtra_1;
    void Start()
    {
        // The click listener is added once here; the label text is kept current separately in
        // Update.
        buttonAnswerExtra_1.GetComponent<Button>().onClick.AddListener(TaskOnClick);
    }

    // Update is called once per frame
    void Update()
    {
        // The counters are read again every frame, so the set shown follows any change to them.
        // The order and conditions must match the grading cases in CoW.isWrong so that the options
        // shown belong to the key used for grading. The & operator evaluates all three comparisons
        // but gives the same result as &&.
        if (Questions.wrongCounter_counting > 0 & Questions.wrongCounter_addition == 0 & Questions.wrongCounter_subtraction == 0)
        {
            // Once ExtraQuestions.z reaches the list's Count, the text is not updated and the
            // label keeps the last option it showed instead of throwing.
            if (ExtraQuestions.z < GenerateQuestionsAndAnswers.extra_counting_answer1_list.Count)
            {
                GetComponent<Text>().text = GenerateQuestionsAndAnswers.extra_counting_answer1_list[ExtraQuestions.z];
            }
        }
        else
        {
            if (Questions.wrongCounter_counting == 0 & Questions.wrongCounter_addition > 0 & Questions.wrongCounter_subtraction == 0)
            {
                if (ExtraQuestions.z < GenerateQuestionsAndAnswers.extra_addition_answer1_list.Count)
                {
                    GetComponent<Text>().text = GenerateQuestionsAndAnswers.extra_addition_answer1_list[ExtraQuestions.z];
                }
            }
            else
            {
                if (Questions.wrongCounter_counting == 0 & Questions.wrongCounter_addition == 0 & Questions.wrongCounter_subtraction > 0)
                {
                    if (ExtraQuestions.z < GenerateQuestionsAndAnswers.extra_subtraction_answer1_list.Count)
                    {
                        GetComponent<Text>().text = GenerateQuestionsAndAnswers.extra_subtraction_answer1_list[ExtraQuestions.z];
                    }
                }
                else
                {
                    // Pair cases start here. For example, main counters 2, 1, 0 fail the three
                    // single-topic tests above and select the counting-and-addition set.
                    if (Questions.wrongCounter_counting > 0 & Questions.wrongCounter_addition > 0 & Questions.wrongCounter_subtraction == 0)
                    {

                        if (ExtraQuestions.z < GenerateQuestionsAndAnswers.extra_countingAndAddition_answer1_list.Count)
                        {
                            GetComponent<Text>().text = GenerateQuestionsAndAnswers.extra_countingAndAddition_answer1_list[ExtraQuestions.z];
                        }
                    }
                    else
                    {
                        if (Questions.wrongCounter_counting > 0 & Questions.wrongCounter_addition == 0 & Questions.wrongCounter_subtraction > 0)
                        {

                            if (ExtraQuestions.z < GenerateQuestionsAndAnswers.extra_countingAndSubtraction_answer1_list.Count)
                            {
                                GetComponent<Text>().text = GenerateQuestionsAndAnswers.extra_countingAndSubtraction_answer1_list[ExtraQuestions.z];
                            }
                        }
                        else
                        {
                            if (Questions.wrongCounter_counting == 0 & Questions.wrongCounter_addition > 0 & Questions.wrongCounter_subtraction > 0)
                            {
                                if (ExtraQuestions.z < GenerateQuestionsAndAnswers.extra_additionAndSubtraction_answer1_list.Count)
                                {
                                    GetComponent<Text>().text = GenerateQuestionsAndAnswers.extra_additionAndSubtraction_answer1_list[ExtraQuestions.z];
                                }

                            }
                            else
                            {
                                // If all three counters are zero, no case matches and the label
                                // keeps whatever text it already had.
                                if (Questions.wrongCounter_counting > 0 & Questions.wrongCounter_addition > 0 & Questions.wrongCounter_subtraction > 0)
                                {
                                    if (ExtraQuestions.z < GenerateQuestionsAndAnswers.extra_allInOne_answer1_list.Count)
                                    {
                                        GetComponent<Text>().text = GenerateQuestionsAndAnswers.extra_allInOne_answer1_list[ExtraQuestions.z];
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
        // Stores this object's GameObject name, not its displayed text, so the extra
        // correct-answer lists must hold these names.
        ExtraQuestions.selectedAnswer = gameObject.name;
        ExtraQuestions.choiceSelected = "y";
    }
}
