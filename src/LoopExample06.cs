/*
 * Emits a fixed run of console messages through ten ordered blocks, gated by the class's public
 * static switches, and returns null. Defaults yield 5 while-loops and 3 for-loops of 1000 passes
 * plus 2 branch entries: 8002 log calls per call.
 */
using UnityEngine;
using System;

public static class LoopExample06
{
    public static object RunLoops()
    {
        // A false openIfElse logs the string from the else branch, so this block always emits one
        // entry.
        if (openIfElse) { Debug.Log(30267); } else { string ex = "607601"; Debug.Log(ex); }
        if (openForLoop) { for (int i = 0; i < forLoopCycleCount; ++i) { Debug.Log(237579); } }
        // Counter and bound are locals, so each block starts from zero regardless of earlier
        // blocks.
        if (openWhile) { int maxCount = whileLoopCycleCount; int count = 0; while (count < maxCount) { string ex = "986666"; Debug.Log(ex); ++count; } }
        if (openWhile) { int maxCount = whileLoopCycleCount; int count = 0; while (count < maxCount) { int result = UnityEngine.Random.Range(0, 100); Debug.Log(result); ++count; } }
        if (openWhile) { int maxCount = whileLoopCycleCount; int count = 0; while (count < maxCount) { string ex = "543839"; Debug.Log(ex); ++count; } }
        if (openForLoop) { for (int i = 0; i < forLoopCycleCount; ++i) { int result = UnityEngine.Random.Range(0, 100); Debug.Log(result); } }
        if (openWhile) { int maxCount = whileLoopCycleCount; int count = 0; while (count < maxCount) { Debug.Log(667279); ++count; } }
        if (openIfElse) { Debug.Log(138318); } else { string ex = "789921"; Debug.Log(ex); }
        if (openForLoop) { for (int i = 0; i < forLoopCycleCount; ++i) { string ex = "581861"; Debug.Log(ex); } }
        if (openWhile) { int maxCount = whileLoopCycleCount; int count = 0; while (count < maxCount) { Debug.Log(266965); ++count; } }
        return null;
    }
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;
}
