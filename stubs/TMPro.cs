// Stand-in for the Unity engine's TextMeshPro package (TMPro): only the members that the game's
// scripts and the player use.
using UnityEngine;

namespace TMPro
{
    public class TextMeshProUGUI : MonoBehaviour
    {
        public string text;
    }

    /// <summary>value is the chosen option's index, -1 while a placeholder shows and nothing is chosen.</summary>
    public class TMP_Dropdown : MonoBehaviour
    {
        public int value;
    }
}
