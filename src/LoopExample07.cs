/*
 * Writes ten blocks of output to the Unity console, in order, each enabled by a public static
 * field, and returns 0. Five blocks are single if-else entries; with defaults the three
 * while-loops and two for-loops add 5000, for 5005 entries.
 */
using UnityEngine;
using System;

public static class LoopExample07
{
    public static int RunLoops()
    {
        if (openWhile) { int maxCount = whileLoopCycleCount; int count = 0; while (count < maxCount) { string ex = "995164"; Debug.Log(ex); ++count; } }
        if (openWhile) { int maxCount = whileLoopCycleCount; int count = 0; while (count < maxCount) { string ex = "454931"; Debug.Log(ex); ++count; } }
        if (openForLoop) { for (int i = 0; i < forLoopCycleCount; ++i) { string ex = "465412"; Debug.Log(ex); } }
        // Random.Range(0, 100) on ints never yields 100; results fall in 0 to 99.
        if (openIfElse) { int result = UnityEngine.Random.Range(0, 100); Debug.Log(result); } else { Debug.Log(336396); }
        if (openIfElse) { string ex = "590198"; Debug.Log(ex); } else { string ex = "295629"; Debug.Log(ex); }
        if (openForLoop) { for (int i = 0; i < forLoopCycleCount; ++i) { Debug.Log(458159); } }
        if (openIfElse) { string ex = "69682"; Debug.Log(ex); } else { int result = UnityEngine.Random.Range(0, 100); Debug.Log(result); }
        // Runs whileLoopCycleCount times as read on entry.
        if (openWhile) { int maxCount = whileLoopCycleCount; int count = 0; while (count < maxCount) { Debug.Log(398958); ++count; } }
        if (openIfElse) { Debug.Log(837779); } else { int result = UnityEngine.Random.Range(0, 100); Debug.Log(result); }
        if (openIfElse) { Debug.Log(237837); } else { Debug.Log(613223); }
        return 0;
    }
    public static int forLoopCycleCount = 1000;
    /// <summary>
    /// Controls only the two for-loops; the if-else blocks ignore it.
    /// </summary>
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;
}
