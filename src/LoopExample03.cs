/*
 * Logs to the Unity console in ten sequential blocks, each enabled by a public static flag of the
 * class, and returns null. With all flags true and counts at 1000, a call logs 3 while-loops, 4
 * for-loops and 3 single branches: 7003 entries.
 */
using UnityEngine;
using System;

public static class LoopExample03
{
    public static object RunLoops()
    {
        if (openWhile) { int maxCount = whileLoopCycleCount; int count = 0; while (count < maxCount) { Debug.Log(279975); ++count; } }
        // Each pass draws from Unity's shared random generator, so calls here advance the sequence
        // seen by other code.
        if (openWhile) { int maxCount = whileLoopCycleCount; int count = 0; while (count < maxCount) { int result = UnityEngine.Random.Range(0, 100); Debug.Log(result); ++count; } }
        if (openIfElse) { Debug.Log(948141); } else { Debug.Log(909264); }
        if (openForLoop) { for (int i = 0; i < forLoopCycleCount; ++i) { string ex = "930571"; Debug.Log(ex); } }
        if (openIfElse) { Debug.Log(883739); } else { string ex = "964293"; Debug.Log(ex); }
        if (openForLoop) { for (int i = 0; i < forLoopCycleCount; ++i) { int result = UnityEngine.Random.Range(0, 100); Debug.Log(result); } }
        if (openForLoop) { for (int i = 0; i < forLoopCycleCount; ++i) { int result = UnityEngine.Random.Range(0, 100); Debug.Log(result); } }
        if (openWhile) { int maxCount = whileLoopCycleCount; int count = 0; while (count < maxCount) { string ex = "487696"; Debug.Log(ex); ++count; } }
        if (openForLoop) { for (int i = 0; i < forLoopCycleCount; ++i) { int result = UnityEngine.Random.Range(0, 100); Debug.Log(result); } }
        // Both branches log once; openIfElse only decides whether the value is random or the
        // constant.
        if (openIfElse) { int result = UnityEngine.Random.Range(0, 100); Debug.Log(result); } else { Debug.Log(880062); }
        return null;
    }
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;
}
