/*
 * Shows the first answer option of the current main question in this object's Text each frame; a
 * click records this object's name as the chosen answer and sets the selection flag to "y".
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class Answer1 : MonoBehaviour
{
    public Button buttonAnswer_1;

    void Start()
    {
        buttonAnswer_1.GetComponent<Button>().onClick.AddListener(TaskOnClick);
    }

    // Update is called once per frame
    void Update()
    {
        if (Questions.z < GenerateQuestionsAndAnswers.answer1_list.Count)
        {
            GetComponent<Text>().text = GenerateQuestionsAndAnswers.answer1_list[Questions.z];
        }
    }

    public void TaskOnClick()
    {
        Questions.selectedAnswer = gameObject.name;
        Questions.choiceSelected = "y";
    }
}
