/*
 * Runs ten blocks that log constants, strings and random integers to the Unity console, then
 * returns 0L. Three for-loops and three while-loops of 1000 passes plus four if-else entries give
 * 6004 log calls with all flags true; turning off both loop flags leaves 4.
 */
using UnityEngine;
using System;

public static class LoopExample14
{
    public static long RunLoops()
    {
        if (openForLoop) { for (int i = 0; i < forLoopCycleCount; ++i) { int result = UnityEngine.Random.Range(0, 100); Debug.Log(result); } }
        if (openWhile) { int maxCount = whileLoopCycleCount; int count = 0; while (count < maxCount) { int result = UnityEngine.Random.Range(0, 100); Debug.Log(result); ++count; } }
        // True logs a random value from 0 to 99; false logs the string, so one entry either way.
        if (openIfElse) { int result = UnityEngine.Random.Range(0, 100); Debug.Log(result); } else { string ex = "529932"; Debug.Log(ex); }
        if (openForLoop) { for (int i = 0; i < forLoopCycleCount; ++i) { Debug.Log(478044); } }
        // Each pass boxes the int constant when passing it to Debug.Log.
        if (openWhile) { int maxCount = whileLoopCycleCount; int count = 0; while (count < maxCount) { Debug.Log(336744); ++count; } }
        if (openForLoop) { for (int i = 0; i < forLoopCycleCount; ++i) { string ex = "476166"; Debug.Log(ex); } }
        if (openIfElse) { string ex = "37005"; Debug.Log(ex); } else { Debug.Log(240600); }
        if (openIfElse) { int result = UnityEngine.Random.Range(0, 100); Debug.Log(result); } else { string ex = "671433"; Debug.Log(ex); }
        if (openWhile) { int maxCount = whileLoopCycleCount; int count = 0; while (count < maxCount) { int result = UnityEngine.Random.Range(0, 100); Debug.Log(result); ++count; } }
        if (openIfElse) { string ex = "771586"; Debug.Log(ex); } else { int result = UnityEngine.Random.Range(0, 100); Debug.Log(result); }
        return 0L;
    }
    /// <summary>
    /// Negative counts run no passes.
    /// </summary>
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;
}
