// Stand-in for the engine (Unity): time, randomness, logging, the application and screen, GUI
// labels and touch input put in by the host.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    public static class Time
    {
        /// <summary>Each frame advances time by this fixed step.</summary>
        public const float FixedStep = 1f / 60f;

        public static float deltaTime { get; private set; }
        public static float time { get; private set; }
        /// <summary>
        /// Returns the simulated clock, not real elapsed time as in Unity.
        /// </summary>
        public static float realtimeSinceStartup { get { return time; } }
        public static int frameCount { get; private set; }

        internal static void Advance()
        {
            frameCount++;
            deltaTime = FixedStep;
            // Time is derived from the frame count, so 60 frames always make exactly 1 second.
            // Unity measures the real frame time.
            time = frameCount * FixedStep;
        }

        internal static void Reset()
        {
            frameCount = 0;
            time = 0;
            deltaTime = 0;
        }
    }

    public static class Random
    {
        static System.Random random = new System.Random();

        public static void InitState(int seed) { random = new System.Random(seed); }
        public static int Range(int minInclusive, int maxExclusive)
        {
            return maxExclusive <= minInclusive ? minInclusive : random.Next(minInclusive, maxExclusive);
        }
        public static float Range(float minInclusive, float maxInclusive)
        {
            return minInclusive + (float)random.NextDouble() * (maxInclusive - minInclusive);
        }
    }

    public static class Debug
    {
        public static void Log(object message) { Console.WriteLine(message); }
        public static void Log(object message, Object context) { Console.WriteLine(message); }
        public static void LogWarning(object message) { Console.WriteLine("Warning: " + message); }
        public static void LogWarning(object message, Object context) { LogWarning(message); }
        public static void LogError(object message) { Console.WriteLine("Error: " + message); }
        public static void LogError(object message, Object context) { LogError(message); }
    }

    public enum RuntimePlatform
    {
        OSXPlayer,
        LinuxPlayer,
        IPhonePlayer,
        Android
    }

    public enum SystemLanguage
    {
        Chinese, Danish, Dutch, English, Finnish, French, German, Indonesian, Italian, Japanese, Korean,
        Portuguese, Russian, Spanish, Swedish, Turkish, ChineseSimplified, ChineseTraditional, Unknown
    }

    public static class Application
    {
        public static RuntimePlatform platform { get; set; } = RuntimePlatform.LinuxPlayer;
        public static SystemLanguage systemLanguage { get; set; } = SystemLanguage.English;
        public static int targetFrameRate { get; set; } = -1;
        public static string streamingAssetsPath { get; set; } = Path.Combine(AppContext.BaseDirectory, "StreamingAssets");
        public static string persistentDataPath { get; set; } = Path.Combine(AppContext.BaseDirectory, "save");
    }

    public struct Resolution
    {
        public int width { get; set; }
        public int height { get; set; }
    }

    public static class Screen
    {
        public static int width { get; private set; } = 1280;
        public static int height { get; private set; } = 720;
        public static int sleepTimeout { get; set; }
        public static Resolution currentResolution { get; set; } = new Resolution { width = 1280, height = 720 };

        public static void SetResolution(int width, int height, bool fullscreen)
        {
            // The fullscreen flag is ignored, and currentResolution keeps its value.
            Screen.width = width;
            Screen.height = height;
        }
    }

    public static class GUI
    {
        public static Color backgroundColor { get; set; } = Color.white;

        /// <summary>Records the button's label for this frame's listing; nothing presses it.</summary>
        public static bool Button(Rect position, string text)
        {
            Engine.guiLabels.Add(text);
            return false;
        }
    }

    public enum TouchPhase
    {
        Began,
        Moved,
        Stationary,
        Ended,
        Canceled
    }

    public struct Touch
    {
        public int fingerId { get; set; }
        public Vector2 position { get; set; }
        public TouchPhase phase { get; set; }
    }

    /// <summary>Touches put in by the host, in screen pixels; each lasts the frame it is given for.</summary>
    public static class Input
    {
        static readonly List<Touch> pending = new List<Touch>();
        static readonly List<Touch> current = new List<Touch>();
        static readonly Dictionary<int, Vector2> held = new Dictionary<int, Vector2>();

        public static int touchCount { get { return current.Count; } }
        public static Touch GetTouch(int index) { return current[index]; }

        /// <summary>Puts in a touch of a finger for the next frame; held fingers report Stationary meanwhile.</summary>
        public static void AddTouch(int fingerId, Vector2 position, TouchPhase phase)
        {
            pending.Add(new Touch { fingerId = fingerId, position = position, phase = phase });
            if (phase == TouchPhase.Ended || phase == TouchPhase.Canceled) held.Remove(fingerId);
            else held[fingerId] = position;
        }

        internal static void BeginFrame()
        {
            current.Clear();
            current.AddRange(pending);
            foreach (KeyValuePair<int, Vector2> finger in held)
            {
                if (!pending.Exists(t => t.fingerId == finger.Key))
                {
                    current.Add(new Touch { fingerId = finger.Key, position = finger.Value, phase = TouchPhase.Stationary });
                }
            }
            pending.Clear();
        }

        internal static void Clear()
        {
            pending.Clear();
            current.Clear();
            held.Clear();
        }
    }
}
