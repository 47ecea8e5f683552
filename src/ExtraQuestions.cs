/*
 * Runs the extra round's problem label and holds the static state that the answer labels, CoW and
 * the game-over scene share. Each frame Update picks one of seven extra problem lists and shows
 * the entry at index z. The list depends on which main-round wrong counters in Questions are
 * nonzero. Update then calls CoW.isWrong. Once z has moved past the end of the chosen list, it
 * loads CorrectGameOverScene or ExtraWrongGameOverScene depending on wrongTotal. Because all of
 * this state is static, it survives those scene loads.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using System.Linq;

public class ExtraQuestions : MonoBehaviour
{
    /// <summary>
    /// Shared index into the extra problem list and the answer lists. Each label script reads
    /// position z from its own list, so changing z changes all of them together.
    /// </summary>
    public static int z = 0;
    /// <summary>
    /// Checked when the round ends. Zero loads CorrectGameOverScene, and any other value loads
    /// ExtraWrongGameOverScene.
    /// </summary>
    public static int wrongTotal = 0;
    /// <summary>
    /// Per-topic extra-round counters read by ExtraWrongGameOver. As statics they keep their values
    /// across the scene load.
    /// </summary>
    public static int extra_wrongCounter_counting = 0;
    public static int extra_wrongCounter_addition = 0;
    public static int extra_wrongCounter_subtraction = 0;
    public static System.Random random = new System.Random();
    /// <summary>
    /// String flag that starts as "n". The answer buttons' TaskOnClick sets it to "y" together with
    /// selectedAnswer.
    /// </summary>
    public static string choiceSelected = "n";

    public static string continuePressed = "n";
    
    /// <summary>
    /// These are the extra-round choice numbers, each drawn by GenerateNumbers.GenerateNum from 0
    /// to 29. The letter q is never used.
    /// </summary>
    public static int j, k, l, m, n, o, p, r, s;
    /// <summary>
    /// Holds the name of the last clicked answer GameObject, and is null until the first click.
    /// </summary>
    public static string selectedAnswer;

    void Start()
    {
    }

    void Update()
    {
        // A "y" here is only turned back to "n", and nothing else in this method reads it.
        if(continuePressed == "y")
        {
            continuePressed = "n";
        }
        // Branching uses the main-round counters from Questions, not the extra ones. With all
        // three at zero, no branch runs and no scene is loaded.
        if(Questions.wrongCounter_counting > 0 && Questions.wrongCounter_addition == 0 && Questions.wrongCounter_subtraction == 0)
        {
            if(z < GenerateQuestionsAndAnswers.extra_counting_problem_list.Count)
            GetComponent<Text>().text = GenerateQuestionsAndAnswers.extra_counting_problem_list[z];
            // Called every frame, after the label is set and before the end check. The check
            // therefore sees z and wrongTotal as they stand after this call.
            CoW.isWrong();
            // Ends the round once z has passed the last problem. With 4 problems, z = 4 loads a
            // scene, and an empty list loads one on the first frame.
            if(z >= GenerateQuestionsAndAnswers.extra_counting_problem_list.Count)
            {
                if(wrongTotal == 0)
                SceneManager.LoadScene("CorrectGameOverScene");
                else
                SceneManager.LoadScene("ExtraWrongGameOverScene");
            }
        }
        else if (Questions.wrongCounter_counting == 0 && Questions.wrongCounter_addition > 0 && Questions.wrongCounter_subtraction == 0)
        {
            if(z < GenerateQuestionsAndAnswers.extra_addition_problem_list.Count)
            GetComponent<Text>().text = GenerateQuestionsAndAnswers.extra_addition_problem_list[z];
            CoW.isWrong();
            if(z >= GenerateQuestionsAndAnswers.extra_addition_problem_list.Count)
            {
                if(wrongTotal == 0)
                SceneManager.LoadScene("CorrectGameOverScene");
                else
                SceneManager.LoadScene("ExtraWrongGameOverScene");
            }
        }
        else if (Questions.wrongCounter_counting == 0 && Questions.wrongCounter_addition == 0 && Questions.wrongCounter_subtraction > 0)
        {
            if(z < GenerateQuestionsAndAnswers.extra_subtraction_problem_list.Count)
            GetComponent<Text>().text = GenerateQuestionsAndAnswers.extra_subtraction_problem_list[z];
            CoW.isWrong();
            if(z >= GenerateQuestionsAndAnswers.extra_subtraction_problem_list.Count)
            {
                if(wrongTotal == 0)
                SceneManager.LoadScene("CorrectGameOverScene");
                else
                SceneManager.LoadScene("ExtraWrongGameOverScene");
            }
        }
        else if (Questions.wrongCounter_counting > 0 && Questions.wrongCounter_addition > 0 && Questions.wrongCounter_subtraction == 0)
        {
            if(z < GenerateQuestionsAndAnswers.extra_countingAndAddition_problem_list.Count)
            GetComponent<Text>().text = GenerateQuestionsAndAnswers.extra_countingAndAddition_problem_list[z];
            CoW.isWrong();
            if(z >= GenerateQuestionsAndAnswers.extra_countingAndAddition_problem_list.Count)
            {
                if(wrongTotal == 0)
                SceneManager.LoadScene("CorrectGameOverScene");
                else
                SceneManager.LoadScene("ExtraWrongGameOverScene");
            }
        }
        else if (Questions.wrongCounter_counting > 0 && Questions.wrongCounter_addition == 0 && Questions.wrongCounter_subtraction > 0)
        {
            if(z < GenerateQuestionsAndAnswers.extra_countingAndSubtraction_problem_list.Count)
            GetComponent<Text>().text = GenerateQuestionsAndAnswers.extra_countingAndSubtraction_problem_list[z];
            CoW.isWrong();
            if(z >= GenerateQuestionsAndAnswers.extra_countingAndSubtraction_problem_list.Count)
            {
                if(wrongTotal == 0)
                SceneManager.LoadScene("CorrectGameOverScene");
                else
                SceneManager.LoadScene("ExtraWrongGameOverScene");
            }
        }
        else if (Questions.wrongCounter_counting == 0 && Questions.wrongCounter_addition > 0 && Questions.wrongCounter_subtraction > 0)
        {
            if(z < GenerateQuestionsAndAnswers.extra_additionAndSubtraction_problem_list.Count)
            GetComponent<Text>().text = GenerateQuestionsAndAnswers.extra_additionAndSubtraction_problem_list[z];
            CoW.isWrong();
            if(z >= GenerateQuestionsAndAnswers.extra_additionAndSubtraction_problem_list.Count)
            {
                if(wrongTotal == 0)
                SceneManager.LoadScene("CorrectGameOverScene");
                else
                SceneManager.LoadScene("ExtraWrongGameOverScene");
            }
        }
        else if (Questions.wrongCounter_counting > 0 && Questions.wrongCounter_addition > 0 && Questions.wrongCounter_subtraction > 0)
        {
            if(z < GenerateQuestionsAndAnswers.extra_allInOne_problem_list.Count)
            GetComponent<Text>().text = GenerateQuestionsAndAnswers.extra_allInOne_problem_list[z];
            CoW.isWrong();
            if(z >= GenerateQuestionsAndAnswers.extra_allInOne_problem_list.Count)
            {
                if(wrongTotal == 0)
                SceneManager.LoadScene("CorrectGameOverScene");
                else
                SceneManager.LoadScene("ExtraWrongGameOverScene");
            }
        }
    }
}
