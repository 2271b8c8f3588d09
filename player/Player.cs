using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Does Unity's part for the two scripts: builds a scene's objects, calls Start, types into Text
/// fields, turns button presses into calls of the script's public methods and switches scenes.
/// </summary>
public static class Player
{
    static readonly Dictionary<string, Type> scenes = new Dictionary<string, Type>
    {
        { "HomePage", typeof(MainMenu) },
        { "Website", typeof(Menu) }
    };

    public static void Main()
    {
        Run(Console.In, Console.Out);
    }

    /// <summary>
    /// Builds the scene's script as the saved scene holds it: a new inactive GameObject for each
    /// GameObject field, an empty Text for each Text field and an empty toppings list. Then it
    /// calls Start.
    /// </summary>
    public static MonoBehaviour LoadScene(string sceneName)
    {
        SceneManager.sceneRequested = null;
        MonoBehaviour script = (MonoBehaviour)Activator.CreateInstance(scenes[sceneName]);
        foreach (FieldInfo field in script.GetType().GetFields())
        {
            if (field.FieldType == typeof(GameObject) || field.FieldType == typeof(Text)
                || field.FieldType == typeof(List<string>))
            {
                field.SetValue(script, Activator.CreateInstance(field.FieldType));
            }
        }
        script.GetType().GetMethod("Start", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(script, null);
        return script;
    }

    /// <summary>
    /// Loads HomePage, then takes one line at a time: a Text field's name types the rest of the
    /// line into it, a public method's name presses that button. It ends on quit or end of input.
    /// </summary>
    public static void Run(TextReader input, TextWriter output)
    {
        MonoBehaviour script = LoadScene("HomePage");
        output.WriteLine("scene: HomePage");
        Show(script, output);
        string line;
        while (!Application.quitRequested && (line = input.ReadLine()) != null)
        {
            string[] words = line.Split(' ', 2);
            FieldInfo field = script.GetType().GetField(words[0]);
            MethodInfo button = script.GetType().GetMethod(words[0],
                BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly);
            if (field != null && field.FieldType == typeof(Text))
            {
                ((Text)field.GetValue(script)).text = words.Length > 1 ? words[1] : "";
            }
            else if (button != null)
            {
                button.Invoke(script, null);
            }
            else
            {
                output.WriteLine("no Text field or button named " + words[0]);
                continue;
            }
            if (SceneManager.sceneRequested != null)
            {
                output.WriteLine("scene: " + SceneManager.sceneRequested);
                script = LoadScene(SceneManager.sceneRequested);
            }
            Show(script, output);
        }
    }

    /// <summary>
    /// Prints the names of the active GameObject fields, then each Text field with its text.
    /// </summary>
    static void Show(MonoBehaviour script, TextWriter output)
    {
        FieldInfo[] fields = script.GetType().GetFields();
        output.WriteLine("shows: " + string.Join(" ", fields
            .Where(field => field.GetValue(script) is GameObject shown && shown.activeInHierarchy)
            .Select(field => field.Name)));
        foreach (FieldInfo field in fields.Where(field => field.FieldType == typeof(Text)))
        {
            output.WriteLine(field.Name + ": " + ((Text)field.GetValue(script)).text);
        }
    }
}
