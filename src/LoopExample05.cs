/*
 * Logs five single entries and five loops of constants or random values to the Unity console, each
 * block gated by a public static flag, and returns 0L. Defaults give 4 while-loops and 1 for-loop
 * of 1000 each plus 5 branch entries, 5005 in all.
 */
using UnityEngine;
using System;

public static class LoopExample05
{
    public static long RunLoops()
    {
        if (openIfElse) { Debug.Log(112867); } else { int result = UnityEngine.Random.Range(0, 100); Debug.Log(result); }
        if (openWhile) { int maxCount = whileLoopCycleCount; int count = 0; while (count < maxCount) { int result = UnityEngine.Random.Range(0, 100); Debug.Log(result); ++count; } }
        if (openIfElse) { Debug.Log(901427); } else { Debug.Log(670915); }
        // Debug.Log takes an object, so the int constant is boxed on every iteration.
        if (openWhile) { int maxCount = whileLoopCycleCount; int count = 0; while (count < maxCount) { Debug.Log(995665); ++count; } }
        if (openIfElse) { string ex = "361298"; Debug.Log(ex); } else { Debug.Log(376249); }
        if (openWhile) { int maxCount = whileLoopCycleCount; int count = 0; while (count < maxCount) { Debug.Log(239415); ++count; } }
        if (openWhile) { int maxCount = whileLoopCycleCount; int count = 0; while (count < maxCount) { string ex = "826718"; Debug.Log(ex); ++count; } }
        if (openForLoop) { for (int i = 0; i < forLoopCycleCount; ++i) { Debug.Log(270492); } }
        if (openIfElse) { Debug.Log(333324); } else { int result = UnityEngine.Random.Range(0, 100); Debug.Log(result); }
        if (openIfElse) { string ex = "962626"; Debug.Log(ex); } else { int result = UnityEngine.Random.Range(0, 100); Debug.Log(result); }
        return 0L;
    }
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    /// <summary>
    /// Shared by all four while-loops here; raising it scales four of the blocks at once.
    /// </summary>
    public static int whileLoopCycleCount = 1000;
}
