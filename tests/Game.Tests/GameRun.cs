using System;
using System.IO;
using System.Reflection;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using Game.Core;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Starts the game as the example does, in this process: the engine and the game's statics are
/// cleared first, as a new start of the program would find them.
/// </summary>
public sealed class GameRun : IDisposable
{
    public readonly string saveDir;
    private readonly string language;
    private readonly TextWriter console = Console.Out;
    private readonly StringWriter log = new StringWriter();
    public Host host;

    public GameRun(string saveDir = null, string language = null)
    {
        this.saveDir = saveDir ?? Path.Combine(Path.GetTempPath(), "game-tests", Guid.NewGuid().ToString("N"));
        this.language = language;
        Console.SetOut(log);
        Start();
    }

    private void Start()
    {
        Engine.Reset();
        foreach (Type type in typeof(Client).Assembly.GetTypes())
        {
            if (type.BaseType != null && type.BaseType.IsGenericType && type.BaseType.GetGenericTypeDefinition() == typeof(Singleton<>))
            {
                ClearSingleton(type.BaseType);
            }
        }
        ClearSingleton(typeof(Singleton<EventObject>));
        Client.Instance = null;
        Application.systemLanguage = SystemLanguage.English;
        // The same random numbers every run: blinks, spins and stars come at the same frames.
        UnityEngine.Random.InitState(1);
        host = new Host(saveDir, language);
    }

    private static void ClearSingleton(Type singleton)
    {
        singleton.GetField("m_Instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
    }

    /// <summary>Quits the game and starts it again on the same save folder.</summary>
    public void Restart()
    {
        host.Quit();
        Start();
    }

    /// <summary>Runs the commands, one a line, and returns what they printed.</summary>
    public string Run(params string[] commands)
    {
        StringBuilder sb = new StringBuilder();
        foreach (string command in commands)
        {
            sb.Append(host.Run(command));
        }
        return sb.ToString();
    }

    /// <summary>From the main view, through the map, into scene n.</summary>
    public void OpenScene(int n)
    {
        Run("wait 300", "click UIRoot/MainView/btn_play", "wait 150", "click UIRoot/MapView/btn_scene_" + n, "wait 150");
    }

    /// <summary>
    /// One finger: pressed at the first point ("x y"), moved through the others and released at
    /// the last; then a second for what was let go to settle.
    /// </summary>
    public string Drag(params string[] points)
    {
        Run("press " + points[0]);
        for (int i = 1; i < points.Length; i++)
        {
            Run("move " + points[i]);
        }
        return Run("release " + points[points.Length - 1], "wait 60");
    }

    /// <summary>The show line of the object at that path, or null when it is not shown.</summary>
    public static string Line(string show, string path)
    {
        Match m = Regex.Match(show, "^.*" + Regex.Escape(path) + " at .*$", RegexOptions.Multiline);
        return m.Success ? m.Value : null;
    }

    /// <summary>The z angle that show gives the object at that path; 0 when it gives none.</summary>
    public static float Angle(string show, string path)
    {
        Match m = Regex.Match(Line(show, path) ?? "", @"angle=(-?[0-9.]+)");
        return m.Success ? float.Parse(m.Groups[1].Value, CultureInfo.InvariantCulture) : 0f;
    }

    public string Log
    {
        get { return log.ToString(); }
    }

    public void Dispose()
    {
        Console.SetOut(console);
        Engine.Reset();
    }
}
