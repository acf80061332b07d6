/*
 * Writes ten ordered blocks to the Unity console and returns null: six for-loops, one while-loop
 * and three single if-else entries, each controlled by a public static field. With defaults a call
 * logs 7×1000 + 3 = 7003 entries, most of them random numbers.
 */
using UnityEngine;
using System;

public static class LoopExample13
{
    public static object RunLoops()
    {
        // Setting forLoopCycleCount to zero or less disables all six for-loops even with
        // openForLoop true.
        if (openForLoop) { for (int i = 0; i < forLoopCycleCount; ++i) { Debug.Log(487775); } }
        if (openIfElse) { int result = UnityEngine.Random.Range(0, 100); Debug.Log(result); } else { string ex = "126926"; Debug.Log(ex); }
        if (openIfElse) { Debug.Log(828259); } else { int result = UnityEngine.Random.Range(0, 100); Debug.Log(result); }
        if (openForLoop) { for (int i = 0; i < forLoopCycleCount; ++i) { string ex = "618816"; Debug.Log(ex); } }
        // The only while-loop here; its bound is copied to maxCount once on entry.
        if (openWhile) { int maxCount = whileLoopCycleCount; int count = 0; while (count < maxCount) { Debug.Log(181959); ++count; } }
        if (openForLoop) { for (int i = 0; i < forLoopCycleCount; ++i) { int result = UnityEngine.Random.Range(0, 100); Debug.Log(result); } }
        if (openForLoop) { for (int i = 0; i < forLoopCycleCount; ++i) { int result = UnityEngine.Random.Range(0, 100); Debug.Log(result); } }
        if (openForLoop) { for (int i = 0; i < forLoopCycleCount; ++i) { int result = UnityEngine.Random.Range(0, 100); Debug.Log(result); } }
        if (openForLoop) { for (int i = 0; i < forLoopCycleCount; ++i) { int result = UnityEngine.Random.Range(0, 100); Debug.Log(result); } }
        // Always logs one entry, whichever branch runs.
        if (openIfElse) { string ex = "672387"; Debug.Log(ex); } else { int result = UnityEngine.Random.Range(0, 100); Debug.Log(result); }
        return null;
    }
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;
}
