/*
 * Sends a fixed series of constants, strings and random numbers to the Unity console across ten
 * blocks, then returns null. Defaults run five while-loops and two for-loops of 1000 each and
 * three branch entries, 7003 log calls in all.
 */
using UnityEngine;
using System;

public static class LoopExample10
{
    public static string RunLoops()
    {
        // A false openWhile skips this and the other four while-loops; the if-else blocks still
        // log.
        if (openWhile) { int maxCount = whileLoopCycleCount; int count = 0; while (count < maxCount) { Debug.Log(22995); ++count; } }
        if (openWhile) { int maxCount = whileLoopCycleCount; int count = 0; while (count < maxCount) { Debug.Log(686217); ++count; } }
        if (openIfElse) { string ex = "12325"; Debug.Log(ex); } else { Debug.Log(493979); }
        if (openWhile) { int maxCount = whileLoopCycleCount; int count = 0; while (count < maxCount) { Debug.Log(963243); ++count; } }
        // Values come from Random.Range(0, 100), so 0 to 99 with 100 excluded.
        if (openWhile) { int maxCount = whileLoopCycleCount; int count = 0; while (count < maxCount) { int result = UnityEngine.Random.Range(0, 100); Debug.Log(result); ++count; } }
        if (openForLoop) { for (int i = 0; i < forLoopCycleCount; ++i) { int result = UnityEngine.Random.Range(0, 100); Debug.Log(result); } }
        if (openIfElse) { Debug.Log(416228); } else { string ex = "8575"; Debug.Log(ex); }
        if (openIfElse) { Debug.Log(987866); } else { int result = UnityEngine.Random.Range(0, 100); Debug.Log(result); }
        if (openWhile) { int maxCount = whileLoopCycleCount; int count = 0; while (count < maxCount) { string ex = "852217"; Debug.Log(ex); ++count; } }
        if (openForLoop) { for (int i = 0; i < forLoopCycleCount; ++i) { Debug.Log(281472); } }
        return null;
    }
    /// <summary>
    /// Read on every for-loop test.
    /// </summary>
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;
}
