using System;
using System.IO;
using System.Reflection;
using System.Text;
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
