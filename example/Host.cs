using System;
using System.Globalization;
using Game.Component;
using Game.Debuger;
using UnityEngine;
using UnityEngine.EventSystems;

/// <summary>
/// The engine's part: the object that holds Client (and FPSDisplayer, as a scene would), the
/// frames, and the commands a player gives.
/// </summary>
public class Host
{
    /// <summary>Starts the game: saves go to saveDir, and the device language is language (both may be null).</summary>
    public Host(string saveDir, string language)
    {
        if (!string.IsNullOrEmpty(saveDir))
        {
            Application.persistentDataPath = saveDir;
        }
        if (!string.IsNullOrEmpty(language))
        {
            // The engine answers Unknown for a language it doesn't know.
            SystemLanguage systemLanguage;
            Application.systemLanguage = Enum.TryParse(language, true, out systemLanguage) ? systemLanguage : SystemLanguage.Unknown;
        }
        // The game adds these itself; its placeholder art never carries them.
        GameObject.addedByGame.Add(typeof(BaseItem));
        GameObject.addedByGame.Add(typeof(ItemComponentTrigger));
        GameObject client = new GameObject("Client");
        client.AddComponent<Client>();
        client.AddComponent<FPSDisplayer>();
    }

    public void Wait(int frames)
    {
        for (int i = 0; i < frames; i++)
        {
            Engine.Frame();
        }
    }

    /// <summary>Runs one command; returns what it prints, or null for quit.</summary>
    public string Run(string line)
    {
        string[] words = line.Trim().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
        if (words.Length == 0)
        {
            return "";
        }
        switch (words[0])
        {
            case "wait":
                Wait(int.Parse(words[1]));
                return "";
            case "show":
                return Engine.Show();
            case "click":
                return Click(line.Trim().Substring(6).Trim());
            case "tap":
                Touch(words, TouchPhase.Began);
                Touch(words, TouchPhase.Ended);
                return "";
            case "press":
                Touch(words, TouchPhase.Began);
                return "";
            case "move":
                Touch(words, TouchPhase.Moved);
                return "";
            case "release":
                Touch(words, TouchPhase.Ended);
                return "";
            case "focus":
                Engine.Focus(bool.Parse(words[1]));
                Wait(1);
                return "";
            case "quit":
                Quit();
                return null;
            default:
                return "unknown command: " + words[0] + "\n";
        }
    }

    /// <summary>The app is closed as on a phone: it loses focus, then every object is destroyed.</summary>
    public void Quit()
    {
        Engine.Focus(false);
        Engine.Quit();
    }

    string Click(string path)
    {
        GameObject target = GameObject.Find(path);
        EventTrigger trigger = target != null ? target.GetComponent<EventTrigger>() : null;
        if (trigger == null || !target.activeInHierarchy)
        {
            return "nothing to click at " + path + "\n";
        }
        trigger.Execute(EventTriggerType.PointerClick, new BaseEventData());
        Wait(1);
        return "";
    }

    /// <summary>A touch of one finger at a point in world coordinates (as show prints them), for one frame.</summary>
    void Touch(string[] words, TouchPhase phase)
    {
        Vector3 world = new Vector3(float.Parse(words[1], CultureInfo.InvariantCulture), float.Parse(words[2], CultureInfo.InvariantCulture), 0);
        Vector3 screen = Camera.main != null ? Camera.main.WorldToScreenPoint(world) : world;
        Input.AddTouch(0, new Vector2(screen.x, screen.y), phase);
        Wait(1);
    }
}
