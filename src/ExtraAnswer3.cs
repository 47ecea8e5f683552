/*
 * Fills the third extra-round answer label each frame and records a click on it. Update picks one
 * of seven answer3 lists from GenerateQuestionsAndAnswers. The choice depends on which of the
 * three main-round wrong counters in Questions are above zero, and the label shows the entry at
 * the shared index ExtraQuestions.z. TaskOnClick writes this object's name into
 * ExtraQuestions.selectedAnswer and sets ExtraQuestions.choiceSelected to "y", so the choice is
 * left in static state.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using System.Linq;

public class ExtraAnswer3 : MonoBehaviour
{
    public Button buttonAnswerExtra_3;
    
    void Start()
    {
        // The listener is registered once at start, and the handler then runs on every later click
        // of the assigned button.
        buttonAnswerExtra_3.GetComponent<Button>().onClick.AddListener (TaskOnClick);
    }

    /// <summary>
    /// The seven branches cover every mix of nonzero counters. When all three are zero, no branch
    /// matches and the label keeps its last text. The Text is looked up on this same GameObject
    /// every frame.
    /// </summary>
    void Update(){
        if(Questions.wrongCounter_counting > 0 && Questions.wrongCounter_addition == 0 && Questions.wrongCounter_subtraction == 0){
            // The bound keeps z in range. With 3 entries, indices 0 to 2 are shown, and z = 3
            // writes nothing, so the last answer stays visible.
            if(ExtraQuestions.z < GenerateQuestionsAndAnswers.extra_counting_answer3_list.Count)
            GetComponent<Text>().text = GenerateQuestionsAndAnswers.extra_counting_answer3_list[ExtraQuestions.z];
        }
        else if (Questions.wrongCounter_counting == 0 && Questions.wrongCounter_addition > 0 && Questions.wrongCounter_subtraction == 0)
        {
            if(ExtraQuestions.z < GenerateQuestionsAndAnswers.extra_addition_answer3_list.Count)
            GetComponent<Text>().text = GenerateQuestionsAndAnswers.extra_addition_answer3_list[ExtraQuestions.z];
        }
        else if (Questions.wrongCounter_counting == 0 && Questions.wrongCounter_addition == 0 && Questions.wrongCounter_subtraction > 0)
        {
            if(ExtraQuestions.z < GenerateQuestionsAndAnswers.extra_subtraction_answer3_list.Count)
            GetComponent<Text>().text = GenerateQuestionsAndAnswers.extra_subtraction_answer3_list[ExtraQuestions.z];
        }
        else if (Questions.wrongCounter_counting > 0 && Questions.wrongCounter_addition > 0 && Questions.wrongCounter_subtraction == 0)
        {
            if(ExtraQuestions.z < GenerateQuestionsAndAnswers.extra_countingAndAddition_answer3_list.Count)
            GetComponent<Text>().text = GenerateQuestionsAndAnswers.extra_countingAndAddition_answer3_list[ExtraQuestions.z];
        }
        else if (Questions.wrongCounter_counting > 0 && Questions.wrongCounter_addition == 0 && Questions.wrongCounter_subtraction > 0)
        {
            if(ExtraQuestions.z < GenerateQuestionsAndAnswers.extra_countingAndSubtraction_answer3_list.Count)
            GetComponent<Text>().text = GenerateQuestionsAndAnswers.extra_countingAndSubtraction_answer3_list[ExtraQuestions.z];
        }
        else if (Questions.wrongCounter_counting == 0 && Questions.wrongCounter_addition > 0 && Questions.wrongCounter_subtraction > 0)
        {
            if(ExtraQuestions.z < GenerateQuestionsAndAnswers.extra_additionAndSubtraction_answer3_list.Count)
            GetComponent<Text>().text = GenerateQuestionsAndAnswers.extra_additionAndSubtraction_answer3_list[ExtraQuestions.z];
        }
        else if (Questions.wrongCounter_counting > 0 && Questions.wrongCounter_addition > 0 && Questions.wrongCounter_subtraction > 0)
        {
            if(ExtraQuestions.z < GenerateQuestionsAndAnswers.extra_allInOne_answer3_list.Count)
            GetComponent<Text>().text = GenerateQuestionsAndAnswers.extra_allInOne_answer3_list[ExtraQuestions.z];
        }
    }

    public void TaskOnClick()
    {
        // The GameObject's name, not the label text, is what gets stored as the choice.
        ExtraQuestions.selectedAnswer = this.gameObject.name;
        ExtraQuestions.choiceSelected = "y";
    }

}
