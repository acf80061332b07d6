/*
 * Writes a fixed sequence of constants and random integers to the Unity console, with each block
 * gated by a public static flag read when the block is reached. With the defaults, one call logs
 * 5×1000 + 3×1000 + 2 = 8002 entries and returns null.
 */
using UnityEngine;
using System;

public static class LoopExample01
{
    public static string RunLoops()
    {
        // The limit is copied into maxCount once on entry; a count of zero or less runs no
        // iterations.
        if (openWhile) { int maxCount = whileLoopCycleCount; int count = 0; while (count < maxCount) { Debug.Log(791925); ++count; } }
        if (openWhile) { int maxCount = whileLoopCycleCount; int count = 0; while (count < maxCount) { string ex = "762109"; Debug.Log(ex); ++count; } }
        // The int overload of Random.Range excludes 100, so values are 0 to 99.
        if (openWhile) { int maxCount = whileLoopCycleCount; int count = 0; while (count < maxCount) { int result = UnityEngine.Random.Range(0, 100); Debug.Log(result); ++count; } }
        if (openForLoop) { for (int i = 0; i < forLoopCycleCount; ++i) { int result = UnityEngine.Random.Range(0, 100); Debug.Log(result); } }
        if (openWhile) { int maxCount = whileLoopCycleCount; int count = 0; while (count < maxCount) { int result = UnityEngine.Random.Range(0, 100); Debug.Log(result); ++count; } }
        if (openIfElse) { Debug.Log(41001); } else { Debug.Log(800494); }
        if (openForLoop) { for (int i = 0; i < forLoopCycleCount; ++i) { string ex = "5110"; Debug.Log(ex); } }
        if (openWhile) { int maxCount = whileLoopCycleCount; int count = 0; while (count < maxCount) { string ex = "152247"; Debug.Log(ex); ++count; } }
        if (openIfElse) { Debug.Log(393116); } else { Debug.Log(14072); }
        if (openForLoop) { for (int i = 0; i < forLoopCycleCount; ++i) { int result = UnityEngine.Random.Range(0, 100); Debug.Log(result); } }
        return null;
    }
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;
}
