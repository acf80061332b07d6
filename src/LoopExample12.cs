/*
 * Logs to the Unity console through six for-loops, two while-loops and two single if-else entries,
 * in order, and returns null. Most entries are random integers; defaults give 8000 loop entries
 * plus 2, so 8002 per call, each block gated by a public static flag of this class.
 */
using UnityEngine;
using System;

public static class LoopExample12
{
    public static object RunLoops()
    {
        if (openForLoop) { for (int i = 0; i < forLoopCycleCount; ++i) { Debug.Log(395426); } }
        if (openForLoop) { for (int i = 0; i < forLoopCycleCount; ++i) { string ex = "473203"; Debug.Log(ex); } }
        if (openWhile) { int maxCount = whileLoopCycleCount; int count = 0; while (count < maxCount) { int result = UnityEngine.Random.Range(0, 100); Debug.Log(result); ++count; } }
        if (openForLoop) { for (int i = 0; i < forLoopCycleCount; ++i) { Debug.Log(125104); } }
        // Each pass calls Random.Range(0, 100), advancing Unity's shared generator and logging a
        // value from 0 to 99.
        if (openForLoop) { for (int i = 0; i < forLoopCycleCount; ++i) { int result = UnityEngine.Random.Range(0, 100); Debug.Log(result); } }
        if (openIfElse) { Debug.Log(859246); } else { Debug.Log(232028); }
        if (openForLoop) { for (int i = 0; i < forLoopCycleCount; ++i) { int result = UnityEngine.Random.Range(0, 100); Debug.Log(result); } }
        // The flag chooses between a random value and a string; either way one entry is logged.
        if (openIfElse) { int result = UnityEngine.Random.Range(0, 100); Debug.Log(result); } else { string ex = "793821"; Debug.Log(ex); }
        if (openWhile) { int maxCount = whileLoopCycleCount; int count = 0; while (count < maxCount) { int result = UnityEngine.Random.Range(0, 100); Debug.Log(result); ++count; } }
        if (openForLoop) { for (int i = 0; i < forLoopCycleCount; ++i) { int result = UnityEngine.Random.Range(0, 100); Debug.Log(result); } }
        return null;
    }
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;
}
