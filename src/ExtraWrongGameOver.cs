/*
 * Shows the extra-round result message on the Text component of this GameObject. Each frame it
 * reads the three extra wrong counters kept in ExtraQuestions statics, which outlast the scene
 * change. It writes a message naming each topic that has at least one wrong answer, together with
 * its count.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class ExtraWrongGameOver : MonoBehaviour
{
    void Update()
    {
        // These are separate ifs, but their seven conditions are mutually exclusive, so at most
        // one assignment runs per frame. When all three counters are zero, the text is left
        // unchanged.
        if (ExtraQuestions.extra_wrongCounter_counting > 0 && ExtraQuestions.extra_wrongCounter_addition == 0 && ExtraQuestions.extra_wrongCounter_subtraction == 0)
            GetComponent<Text>().text = "Sayı sayma konusundan " + ExtraQuestions.extra_wrongCounter_counting.ToString() + " tane soruyu yanlış yanıtladınız. Sayı sayma konusuna biraz daha çalışmalısınız.";
        // Each single-topic message embeds one count, and the two-count messages below keep the
        // topic order counting, addition, subtraction.
        if (ExtraQuestions.extra_wrongCounter_counting == 0 && ExtraQuestions.extra_wrongCounter_addition > 0 && ExtraQuestions.extra_wrongCounter_subtraction == 0)
            GetComponent<Text>().text = "Toplama konusundan " + ExtraQuestions.extra_wrongCounter_addition.ToString() + " tane soruyu yanlış yanıtladınız. Toplama konusuna biraz daha çalışmalısınız.";
        if (ExtraQuestions.extra_wrongCounter_counting == 0 && ExtraQuestions.extra_wrongCounter_addition == 0 && ExtraQuestions.extra_wrongCounter_subtraction > 0)
            GetComponent<Text>().text = "Çıkartma konusundan " + ExtraQuestions.extra_wrongCounter_subtraction.ToString() + " tane soruyu yanlış yanıtladınız. Çıkartma konusuna biraz daha çalışmalısınız.";
        // Example: counting 2, addition 3 and subtraction 0 take this branch and print 2 and then
        // 3 in the message.
        if (ExtraQuestions.extra_wrongCounter_counting > 0 && ExtraQuestions.extra_wrongCounter_addition > 0 && ExtraQuestions.extra_wrongCounter_subtraction == 0)
            GetComponent<Text>().text ="Sayı sayma konusundan " + ExtraQuestions.extra_wrongCounter_counting.ToString() + " ve Toplama konusundan " + ExtraQuestions.extra_wrongCounter_addition.ToString() + " tane soruyu yanlış yanıtladınız. Sayı sayma ve toplama konularına biraz daha çalışmalısınız.";
        if (ExtraQuestions.extra_wrongCounter_counting > 0 && ExtraQuestions.extra_wrongCounter_addition == 0 && ExtraQuestions.extra_wrongCounter_subtraction > 0)
            GetComponent<Text>().text = "Sayı sayma konusundan " + ExtraQuestions.extra_wrongCounter_counting.ToString() + " ve Çıkartma konusundan " + ExtraQuestions.extra_wrongCounter_subtraction.ToString() + " tane soruyu yanlış yanıtladınız. Sayı sayma ve çıkartma konularına biraz daha çalışmalısınız.";
        if (ExtraQuestions.extra_wrongCounter_counting == 0 && ExtraQuestions.extra_wrongCounter_addition > 0 && ExtraQuestions.extra_wrongCounter_subtraction > 0)
            GetComponent<Text>().text = "Toplama konusundan " + ExtraQuestions.extra_wrongCounter_addition.ToString() + " ve Çıkartma konusundan " + ExtraQuestions.extra_wrongCounter_subtraction.ToString() + " tane soruyu yanlış yanıtladınız. Toplama ve çıkartma konularına biraz daha çalışmalısınız.";
        // Only this branch includes all three counts, in the order counting, addition,
        // subtraction.
        if (ExtraQuestions.extra_wrongCounter_counting > 0 && ExtraQuestions.extra_wrongCounter_addition > 0 && ExtraQuestions.extra_wrongCounter_subtraction > 0)
            GetComponent<Text>().text = "Sayı sayma konusundan " + ExtraQuestions.extra_wrongCounter_counting.ToString() + ", Toplama konusundan " + ExtraQuestions.extra_wrongCounter_addition.ToString() + " ve Çıkartma konusundan " + ExtraQuestions.extra_wrongCounter_subtraction.ToString() + " tane soruyu yanlış yanıtladınız. Sayı sayma, toplama ve çıkartma konularına biraz daha çalışmalısınız.";
    
    }
}
