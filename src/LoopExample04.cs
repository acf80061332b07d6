/*
 * Runs ten logging blocks against the Unity console, three single if-else entries and seven loops,
 * then returns 0. Loops are skipped when their flag is false; with defaults a call logs 3×1000 +
 * 4×1000 + 3 = 7003 entries.
 */
using UnityEngine;
using System;

public static class LoopExample04
{
    public static int RunLoops()
    {
        // Both branches log a random value in 0 to 99, so the flag does not change what kind of
        // entry appears here.
        if (openIfElse) { int result = UnityEngine.Random.Range(0, 100); Debug.Log(result); } else { int result = UnityEngine.Random.Range(0, 100); Debug.Log(result); }
        // Copying the bound to maxCount means the loop runs exactly the count seen at entry.
        if (openWhile) { int maxCount = whileLoopCycleCount; int count = 0; while (count < maxCount) { Debug.Log(963094); ++count; } }
        if (openForLoop) { for (int i = 0; i < forLoopCycleCount; ++i) { int result = UnityEngine.Random.Range(0, 100); Debug.Log(result); } }
        if (openWhile) { int maxCount = whileLoopCycleCount; int count = 0; while (count < maxCount) { string ex = "158431"; Debug.Log(ex); ++count; } }
        if (openWhile) { int maxCount = whileLoopCycleCount; int count = 0; while (count < maxCount) { int result = UnityEngine.Random.Range(0, 100); Debug.Log(result); ++count; } }
        if (openForLoop) { for (int i = 0; i < forLoopCycleCount; ++i) { Debug.Log(105675); } }
        if (openForLoop) { for (int i = 0; i < forLoopCycleCount; ++i) { int result = UnityEngine.Random.Range(0, 100); Debug.Log(result); } }
        if (openForLoop) { for (int i = 0; i < forLoopCycleCount; ++i) { string ex = "330180"; Debug.Log(ex); } }
        if (openIfElse) { string ex = "505938"; Debug.Log(ex); } else { int result = UnityEngine.Random.Range(0, 100); Debug.Log(result); }
        if (openIfElse) { string ex = "724717"; Debug.Log(ex); } else { string ex = "682490"; Debug.Log(ex); }
        return 0;
    }
    /// <summary>
    /// Negative values behave like zero: the loop test fails at once.
    /// </summary>
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;
}
