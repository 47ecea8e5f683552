/*
 * Shows the third answer option of the current main question in this object's Text each frame; a
 * click records this object's name as the chosen answer and sets the selection flag to "y".
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class Answer3 : MonoBehaviour
{
    public Button buttonAnswer_3;

    void Start()
    {
        buttonAnswer_3.GetComponent<Button>().onClick.AddListener(TaskOnClick);
    }

    // Update is called once per frame
    void Update()
    {
        if (Questions.z < GenerateQuestionsAndAnswers.answer3_list.Count)
        {
            GetComponent<Text>().text = GenerateQuestionsAndAnswers.answer3_list[Questions.z];
        }
    }

    public void TaskOnClick()
    {
        Questions.selectedAnswer = gameObject.name;
        Questions.choiceSelected = "y";
    }
}
