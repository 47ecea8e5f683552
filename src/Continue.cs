/*
 * The Continue button's click sets ExtraQuestions.continuePressed to "y" and then loads the scene
 * named ExtraGameScene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class Continue : MonoBehaviour
{
    public Button buttonContinue;

    void Start()
    {
        buttonContinue.GetComponent<Button>().onClick.AddListener(TaskOnClick);
    }

    public void TaskOnClick()
    {
        ExtraQuestions.continuePressed = "y";
        SceneManager.LoadScene("ExtraGameScene");
    }
}
