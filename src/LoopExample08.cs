/*
 * Logs random values and fixed constants through six for-loops and four while-loops to the Unity
 * console, then returns null. Every block here is a loop, so a call with defaults writes 10×1000 =
 * 10000 entries, and setting both loop flags false makes it log nothing.
 */
using UnityEngine;
using System;

public static class LoopExample08
{
    public static object RunLoops()
    {
        // forLoopCycleCount is re-read at each test; a zero or negative value runs no passes.
        if (openForLoop) { for (int i = 0; i < forLoopCycleCount; ++i) { int result = UnityEngine.Random.Range(0, 100); Debug.Log(result); } }
        if (openForLoop) { for (int i = 0; i < forLoopCycleCount; ++i) { int result = UnityEngine.Random.Range(0, 100); Debug.Log(result); } }
        if (openForLoop) { for (int i = 0; i < forLoopCycleCount; ++i) { Debug.Log(924558); } }
        // maxCount is fixed at entry, so the while-loops run the count seen when each starts.
        if (openWhile) { int maxCount = whileLoopCycleCount; int count = 0; while (count < maxCount) { string ex = "326481"; Debug.Log(ex); ++count; } }
        if (openWhile) { int maxCount = whileLoopCycleCount; int count = 0; while (count < maxCount) { string ex = "391785"; Debug.Log(ex); ++count; } }
        if (openWhile) { int maxCount = whileLoopCycleCount; int count = 0; while (count < maxCount) { string ex = "972118"; Debug.Log(ex); ++count; } }
        if (openForLoop) { for (int i = 0; i < forLoopCycleCount; ++i) { string ex = "289088"; Debug.Log(ex); } }
        if (openWhile) { int maxCount = whileLoopCycleCount; int count = 0; while (count < maxCount) { int result = UnityEngine.Random.Range(0, 100); Debug.Log(result); ++count; } }
        if (openForLoop) { for (int i = 0; i < forLoopCycleCount; ++i) { int result = UnityEngine.Random.Range(0, 100); Debug.Log(result); } }
        if (openForLoop) { for (int i = 0; i < forLoopCycleCount; ++i) { string ex = "275686"; Debug.Log(ex); } }
        return null;
    }
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;
}
