/*
 * Shows the second answer option of the current main question in this object's Text each frame; a
 * click records this object's name as the chosen answer and sets the selection flag to "y".
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class Answer2 : MonoBehaviour
{
    public Button buttonAnswer_2;

    void Start()
    {
        buttonAnswer_2.GetComponent<Button>().onClick.AddListener(TaskOnClick);
    }

    // Update is called once per frame
    void Update()
    {
        if (Questions.z < GenerateQuestionsAndAnswers.answer2_list.Count)
        {
            GetComponent<Text>().text = GenerateQuestionsAndAnswers.answer2_list[Questions.z];
        }
    }

    public void TaskOnClick()
    {
        Questions.selectedAnswer = gameObject.name;
        Questions.choiceSelected = "y";
    }
}
