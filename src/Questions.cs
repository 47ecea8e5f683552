/*
 * Drives the question screen each frame. It shows the current question from the generated list,
 * indexed by the static z, and calls CoW.isWrong on every frame. Once z reaches the end of the
 * list, it loads a success or failure scene depending on wrongTotal. All state is static, so it
 * survives scene loads and is shared with Retry.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class Questions : MonoBehaviour {

	public static string selectedAnswer;
	public static string choiceSelected = "n";
	public static string retryPressed = "n";
   	/// <summary>
   	/// Index of the question shown now; its end value is problem_list.Count.
   	/// </summary>
   	public static int z = 0;
   	public static int wrongTotal = 0;
   	public static int a;
	public static int b;
	public static int c;
	public static int d;
	public static int e;
	public static int f;
	public static int g;
	public static int h;
	public static int i;
	public static int wrongCounter_counting = 0;
	public static int wrongCounter_addition = 0;
	public static int wrongCounter_subtraction = 0;

	void Start() {
		GenerateNumbers.GenerateNum();
		GenerateQuestionsAndAnswers.GenerateQnA();
	}

	void Update() {
		// Bounds guard: when z equals Count, indexing would throw, so the text keeps its last
		// question.
		if(z < GenerateQuestionsAndAnswers.problem_list.Count){
			GetComponent<Text>().text = (GenerateQuestionsAndAnswers.problem_list[z]);
		}

		CoW.isWrong ();

		if (z >= GenerateQuestionsAndAnswers.problem_list.Count) {
   			// Any wrong answer at all, even one, leads to the failure scene.
   			if(wrongTotal == 0){
   				SceneManager.LoadScene("CorrectGameOverScene");
   			} else {
   				SceneManager.LoadScene("WrongGameOverScene");
   			}
   		}

		// Retry sets the flag to "y"; here it only goes back to "n".
		if (retryPressed == "y") {
   			retryPressed = "n";
   		}


	}
	
}
