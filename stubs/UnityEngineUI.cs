// Stand-in for the Unity engine's UI (UnityEngine.UI, UnityEngine.Events) and scene loading
// (UnityEngine.SceneManagement): only the members that the game's scripts and the player use.
using System;

namespace UnityEngine.Events
{
    public class UnityEvent
    {
        event Action calls;

        public void AddListener(Action call)
        {
            calls += call;
        }

        public void Invoke()
        {
            calls?.Invoke();
        }
    }
}

namespace UnityEngine.UI
{
    public class Button : MonoBehaviour
    {
        public Events.UnityEvent onClick { get; } = new Events.UnityEvent();
    }

    public class Text : MonoBehaviour
    {
        public string text;
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        /// <summary>The scene asked for in this frame; the player loads it at the frame's end.</summary>
        public static string pendingScene;

        public static void LoadScene(string sceneName)
        {
            pendingScene = sceneName;
        }
    }
}
