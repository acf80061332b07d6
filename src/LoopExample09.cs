/*
 * Logs ten ordered blocks to the Unity console and returns 0: three for-loops, three while-loops
 * and four single if-else entries. Each flag is a public static field read when its block is
 * reached; defaults give 6000 + 4 = 6004 entries.
 */
using UnityEngine;
using System;

public static class LoopExample09
{
    public static int RunLoops()
    {
        // Each of the 1000 default passes draws a fresh value from 0 to 99.
        if (openForLoop) { for (int i = 0; i < forLoopCycleCount; ++i) { int result = UnityEngine.Random.Range(0, 100); Debug.Log(result); } }
        if (openForLoop) { for (int i = 0; i < forLoopCycleCount; ++i) { Debug.Log(202964); } }
        if (openWhile) { int maxCount = whileLoopCycleCount; int count = 0; while (count < maxCount) { string ex = "253032"; Debug.Log(ex); ++count; } }
        // Logs once either way; a false openIfElse swaps the random value for the string.
        if (openIfElse) { int result = UnityEngine.Random.Range(0, 100); Debug.Log(result); } else { string ex = "470602"; Debug.Log(ex); }
        if (openWhile) { int maxCount = whileLoopCycleCount; int count = 0; while (count < maxCount) { string ex = "471393"; Debug.Log(ex); ++count; } }
        if (openForLoop) { for (int i = 0; i < forLoopCycleCount; ++i) { Debug.Log(833768); } }
        if (openIfElse) { Debug.Log(737062); } else { int result = UnityEngine.Random.Range(0, 100); Debug.Log(result); }
        if (openIfElse) { Debug.Log(596405); } else { int result = UnityEngine.Random.Range(0, 100); Debug.Log(result); }
        if (openIfElse) { string ex = "56965"; Debug.Log(ex); } else { Debug.Log(173675); }
        if (openWhile) { int maxCount = whileLoopCycleCount; int count = 0; while (count < maxCount) { string ex = "863968"; Debug.Log(ex); ++count; } }
        return 0;
    }
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    /// <summary>
    /// Zero or less turns the three while-loops into no-ops.
    /// </summary>
    public static int whileLoopCycleCount = 1000;
}
