using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using TMPro;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Plays the Unity engine's part: builds each scene's objects from the scripts, as the scenes'
/// Inspector sets them up, calls Start once on a load and Update every frame, loads the scene
/// that SceneManager.LoadScene asked for at the frame's end, and clicks buttons by name.
/// </summary>
public class Player
{
    const BindingFlags Members = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

    public string scene;
    public bool ended;
    List<GameObject> objects = new List<GameObject>();

    public Player()
    {
        Application.quitting += () => ended = true;
    }

    public void Load(string sceneName)
    {
        SceneManager.pendingScene = null;
        scene = sceneName;
        objects = new List<GameObject>();
        switch (sceneName)
        {
            case "MenuScene":
                Handler("Play", typeof(MainMenu), "PlayGame");
                Handler("Quit", typeof(MainMenu), "QuitGame");
                break;
            case "GameScene":
                Make("Question", typeof(Text), typeof(Questions));
                Answers("Answer", "buttonAnswer_");
                break;
            case "CorrectGameOverScene":
                Handler("Menu", typeof(MainMenu), "ReturnToMenu");
                break;
            case "WrongGameOverScene":
                Inspect(Make("Retry", typeof(Button), typeof(Retry)), typeof(Retry), "buttonRetry", typeof(Button));
                Inspect(Make("Continue", typeof(Button), typeof(Continue)), typeof(Continue), "buttonContinue", typeof(Button));
                Handler("Menu", typeof(MainMenu), "ReturnToMenu");
                break;
            case "ExtraGameScene":
                Make("Question", typeof(Text), typeof(ExtraQuestions));
                Answers("ExtraAnswer", "buttonAnswerExtra_");
                break;
            case "ExtraWrongGameOverScene":
                Make("Message", typeof(Text), typeof(ExtraWrongGameOver));
                Handler("Menu", typeof(MainMenu), "ReturnToMenu");
                break;
            case "DropdownSample":
                Make("Text", typeof(TextMeshProUGUI));
                Make("DropdownWithoutPlaceholder", typeof(TMP_Dropdown));
                Make("DropdownWithPlaceholder", typeof(TMP_Dropdown)).GetComponent<TMP_Dropdown>().value = -1;
                var sample = Handler("Button", typeof(DropdownSample), "OnButtonClick");
                Inspect(sample, typeof(DropdownSample), "text", typeof(TextMeshProUGUI), "Text");
                Inspect(sample, typeof(DropdownSample), "dropdownWithoutPlaceholder", typeof(TMP_Dropdown), "DropdownWithoutPlaceholder");
                Inspect(sample, typeof(DropdownSample), "dropdownWithPlaceholder", typeof(TMP_Dropdown), "DropdownWithPlaceholder");
                break;
            default:
                throw new ArgumentException("No scene named " + sceneName);
        }
        Call("Start");
    }

    /// <summary>One frame: Update on every script, then the scene load asked for in it.</summary>
    public void Frame()
    {
        Call("Update");
        if (SceneManager.pendingScene != null)
            Load(SceneManager.pendingScene);
    }

    /// <summary>
    /// Runs frames until the screen has caught up with a click: the question changes a frame after
    /// its choices, so two frames at least, then until the screen stops changing.
    /// </summary>
    public void Settle()
    {
        Frame();
        string shown = null, now = scene + Screen();
        while (!ended && now != shown)
        {
            shown = now;
            Frame();
            now = scene + Screen();
        }
    }

    public bool Click(string name)
    {
        var button = Find<Button>(name);
        button?.onClick.Invoke();
        return button != null;
    }

    public bool Choose(string name, int value)
    {
        var dropdown = Find<TMP_Dropdown>(name);
        if (dropdown != null)
            dropdown.value = value;
        return dropdown != null;
    }

    public string Text(string name)
    {
        return Find<Text>(name)?.text ?? Find<TextMeshProUGUI>(name)?.text;
    }

    public string Screen()
    {
        var lines = new List<string>();
        foreach (var o in objects)
        {
            var dropdown = o.GetComponent<TMP_Dropdown>();
            var text = dropdown != null ? dropdown.value.ToString() : Text(o.name);
            if (text != null)
                lines.Add(o.name + ": " + text);
        }
        lines.Add("Buttons: " + string.Join(", ", objects.Where(o => o.GetComponent<Button>() != null).Select(o => o.name)));
        return string.Join("\n", lines);
    }

    GameObject Named(string name)
    {
        return objects.Find(x => x.name == name);
    }

    T Find<T>(string name) where T : Component
    {
        return Named(name)?.GetComponent<T>();
    }

    GameObject Make(string name, params Type[] components)
    {
        var o = new GameObject(name);
        foreach (var type in components)
            o.AddComponent(type);
        objects.Add(o);
        return o;
    }

    /// <summary>A button whose Inspector onClick calls the script's handler.</summary>
    GameObject Handler(string name, Type script, string handler)
    {
        var o = Make(name, typeof(Button), script);
        o.GetComponent<Button>().onClick.AddListener((Action)Delegate.CreateDelegate(typeof(Action), o.GetComponent(script), handler));
        return o;
    }

    /// <summary>Answer1..Answer4, each with its Text and script, the script's button field set to its own Button.</summary>
    void Answers(string script, string field)
    {
        for (int n = 1; n <= 4; n++)
        {
            var type = typeof(Questions).Assembly.GetType(script + n);
            Inspect(Make("Answer" + n, typeof(Button), typeof(Text), type), type, field + n, typeof(Button));
        }
    }

    /// <summary>Sets a script's Inspector field to a component of the named object, or of its own.</summary>
    void Inspect(GameObject o, Type script, string field, Type component, string target = null)
    {
        var source = target == null ? o : Named(target);
        script.GetField(field, Members).SetValue(o.GetComponent(script), source.GetComponent(component));
    }

    void Call(string method)
    {
        foreach (var script in objects.SelectMany(o => o.GetComponents<MonoBehaviour>()).ToList())
            script.GetType().GetMethod(method, Members)?.Invoke(script, null);
    }
}
