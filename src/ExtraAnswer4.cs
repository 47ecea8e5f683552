/*
 * Drives the fourth extra-round answer label. Each frame it copies one string into the Text on
 * this GameObject, and a click records the choice in shared statics. The string comes from one of
 * seven answer4 lists in GenerateQuestionsAndAnswers, at position ExtraQuestions.z. The list is
 * chosen by which of the Questions wrong counters for counting, addition and subtraction are above
 * zero. A click stores this object's name in ExtraQuestions.selectedAnswer and sets
 * ExtraQuestions.choiceSelected to "y".
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using System.Linq;

public class ExtraAnswer4 : MonoBehaviour
{
    public Button buttonAnswerExtra_4;
    
    void Start()
    {
        // Hooks the click handler once when the component starts.
        buttonAnswerExtra_4.GetComponent<Button>().onClick.AddListener (TaskOnClick);
    }

    /// <summary>
    /// The branches are chained else-ifs over the seven nonzero mixes. The all-zero case falls
    /// through and leaves the label untouched.
    /// </summary>
    void Update(){
        if(Questions.wrongCounter_counting > 0 && Questions.wrongCounter_addition == 0 && Questions.wrongCounter_subtraction == 0){
            // This guards against reading past the end. When z equals Count, for example 5 for a
            // five-entry list, the assignment is skipped and the previous text stays.
            if(ExtraQuestions.z < GenerateQuestionsAndAnswers.extra_counting_answer4_list.Count)
            GetComponent<Text>().text = GenerateQuestionsAndAnswers.extra_counting_answer4_list[ExtraQuestions.z];
        }
        else if (Questions.wrongCounter_counting == 0 && Questions.wrongCounter_addition > 0 && Questions.wrongCounter_subtraction == 0)
        {
            if(ExtraQuestions.z < GenerateQuestionsAndAnswers.extra_addition_answer4_list.Count)
            GetComponent<Text>().text = GenerateQuestionsAndAnswers.extra_addition_answer4_list[ExtraQuestions.z];
        }
        else if (Questions.wrongCounter_counting == 0 && Questions.wrongCounter_addition == 0 && Questions.wrongCounter_subtraction > 0)
        {
            if(ExtraQuestions.z < GenerateQuestionsAndAnswers.extra_subtraction_answer4_list.Count)
            GetComponent<Text>().text = GenerateQuestionsAndAnswers.extra_subtraction_answer4_list[ExtraQuestions.z];
        }
        else if (Questions.wrongCounter_counting > 0 && Questions.wrongCounter_addition > 0 && Questions.wrongCounter_subtraction == 0)
        {
            if(ExtraQuestions.z < GenerateQuestionsAndAnswers.extra_countingAndAddition_answer4_list.Count)
            GetComponent<Text>().text = GenerateQuestionsAndAnswers.extra_countingAndAddition_answer4_list[ExtraQuestions.z];
        }
        else if (Questions.wrongCounter_counting > 0 && Questions.wrongCounter_addition == 0 && Questions.wrongCounter_subtraction > 0)
        {
            if(ExtraQuestions.z < GenerateQuestionsAndAnswers.extra_countingAndSubtraction_answer4_list.Count)
            GetComponent<Text>().text = GenerateQuestionsAndAnswers.extra_countingAndSubtraction_answer4_list[ExtraQuestions.z];
        }
        else if (Questions.wrongCounter_counting == 0 && Questions.wrongCounter_addition > 0 && Questions.wrongCounter_subtraction > 0)
        {
            if(ExtraQuestions.z < GenerateQuestionsAndAnswers.extra_additionAndSubtraction_answer4_list.Count)
            GetComponent<Text>().text = GenerateQuestionsAndAnswers.extra_additionAndSubtraction_answer4_list[ExtraQuestions.z];
        }
        else if (Questions.wrongCounter_counting > 0 && Questions.wrongCounter_addition > 0 && Questions.wrongCounter_subtraction > 0)
        {
            if(ExtraQuestions.z < GenerateQuestionsAndAnswers.extra_allInOne_answer4_list.Count)
            GetComponent<Text>().text = GenerateQuestionsAndAnswers.extra_allInOne_answer4_list[ExtraQuestions.z];
        }
    }

    public void TaskOnClick()
    {
        // The choice is identified by GameObject name, so renaming the answer object changes what
        // selectedAnswer holds.
        ExtraQuestions.selectedAnswer = this.gameObject.name;
        ExtraQuestions.choiceSelected = "y";
    }

}
