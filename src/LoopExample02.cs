/*
 * Logs constants, strings and random integers to the Unity console in ten blocks run in order,
 * then returns a zero Vector3. Default counts give 5 for-loops and 4 while-loops of 1000 each plus
 * one branch, 9002 entries per call.
 */
using UnityEngine;
using System;

public static class LoopExample02
{
    public static UnityEngine.Vector3 RunLoops()
    {
        // forLoopCycleCount is re-read on each test; setting it to zero skips every for-loop while
        // openForLoop stays true.
        if (openForLoop) { for (int i = 0; i < forLoopCycleCount; ++i) { Debug.Log(896126); } }
        if (openWhile) { int maxCount = whileLoopCycleCount; int count = 0; while (count < maxCount) { string ex = "515882"; Debug.Log(ex); ++count; } }
        if (openWhile) { int maxCount = whileLoopCycleCount; int count = 0; while (count < maxCount) { Debug.Log(894640); ++count; } }
        if (openWhile) { int maxCount = whileLoopCycleCount; int count = 0; while (count < maxCount) { int result = UnityEngine.Random.Range(0, 100); Debug.Log(result); ++count; } }
        if (openForLoop) { for (int i = 0; i < forLoopCycleCount; ++i) { Debug.Log(267627); } }
        if (openForLoop) { for (int i = 0; i < forLoopCycleCount; ++i) { int result = UnityEngine.Random.Range(0, 100); Debug.Log(result); } }
        if (openWhile) { int maxCount = whileLoopCycleCount; int count = 0; while (count < maxCount) { Debug.Log(888923); ++count; } }
        // When openIfElse is false this still logs one entry, from the else branch, rather than
        // skipping.
        if (openIfElse) { Debug.Log(820518); } else { string ex = "497986"; Debug.Log(ex); }
        if (openForLoop) { for (int i = 0; i < forLoopCycleCount; ++i) { int result = UnityEngine.Random.Range(0, 100); Debug.Log(result); } }
        if (openForLoop) { for (int i = 0; i < forLoopCycleCount; ++i) { int result = UnityEngine.Random.Range(0, 100); Debug.Log(result); } }
        return default(UnityEngine.Vector3);
    }
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;
}
