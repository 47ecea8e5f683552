/*
 * Resets the game for another round when the retry button is clicked. It zeroes the static
 * counters in Questions, empties and nulls the generated lists in GenerateQuestionsAndAnswers,
 * sets retryPressed, rebuilds the questions and reloads GameScene.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
 
public class Retry : MonoBehaviour
{
    public Button buttonRetry;
 
    /// <summary>
    /// The listener is added at runtime, so buttonRetry must be assigned in the Inspector, or this
    /// line throws.
    /// </summary>
    void Start()
    {
        buttonRetry.GetComponent<Button>().onClick.AddListener(TaskOnClick);
    }
 
    public void TaskOnClick()
    {
        // The position is set to 9 here, not 0.
        Questions.z = 9;
        Questions.wrongTotal = 0;
        Questions.wrongCounter_counting = 0;
        Questions.wrongCounter_addition = 0;
        Questions.wrongCounter_subtraction = 0;
        // The lists are emptied before GenerateQnA is called again, so the rebuild starts from
        // empty lists.
        GenerateQuestionsAndAnswers.problem_list.Clear();
        GenerateQuestionsAndAnswers.answer1_list.Clear();
        GenerateQuestionsAndAnswers.answer2_list.Clear();
        GenerateQuestionsAndAnswers.answer3_list.Clear();
        GenerateQuestionsAndAnswers.answer4_list.Clear();
        GenerateQuestionsAndAnswers.correctAnswer_list.Clear();
        GenerateQuestionsAndAnswers.problem_elements = null;
        GenerateQuestionsAndAnswers.answer1_elements = null;
        GenerateQuestionsAndAnswers.answer2_elements = null;
        GenerateQuestionsAndAnswers.answer3_elements = null;
        GenerateQuestionsAndAnswers.answer4_elements = null;
        GenerateQuestionsAndAnswers.correctAnswer_elements = null;
        Questions.retryPressed = "y";
        GenerateQuestionsAndAnswers.GenerateQnA();
        // Reloading starts a fresh Questions.Start, while the static values set above are kept.
        SceneManager.LoadScene("GameScene"); 
    } 

}
