/*
 * Shows the fourth answer option of the current main question in this object's Text each frame; a
 * click records this object's name as the chosen answer and sets the selection flag to "y".
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class Answer4 : MonoBehaviour
{
    public Button buttonAnswer_4;

    void Start()
    {
        buttonAnswer_4.GetComponent<Button>().onClick.AddListener(TaskOnClick);
    }

    // Update is called once per frame
    void Update()
    {
        if (Questions.z < GenerateQuestionsAndAnswers.answer4_list.Count)
        {
            GetComponent<Text>().text = GenerateQuestionsAndAnswers.answer4_list[Questions.z];
        }
    }

    public void TaskOnClick()
    {
        Questions.selectedAnswer = gameObject.name;
        Questions.choiceSelected = "y";
    }
}
