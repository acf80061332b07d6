/*
 * Writes ten ordered blocks of console output and returns 0; four are single if-else entries and
 * six are loops gated by their own flags. With counts at 1000, four while-loops and two for-loops
 * give 6000 entries plus 4, so 6004.
 */
using UnityEngine;
using System;

public static class LoopExample11
{
    public static int RunLoops()
    {
        if (openWhile) { int maxCount = whileLoopCycleCount; int count = 0; while (count < maxCount) { Debug.Log(857692); ++count; } }
        if (openWhile) { int maxCount = whileLoopCycleCount; int count = 0; while (count < maxCount) { int result = UnityEngine.Random.Range(0, 100); Debug.Log(result); ++count; } }
        // Both branches log exactly one entry, so openIfElse picks the content, never whether it
        // appears.
        if (openIfElse) { Debug.Log(70476); } else { string ex = "171896"; Debug.Log(ex); }
        if (openIfElse) { int result = UnityEngine.Random.Range(0, 100); Debug.Log(result); } else { Debug.Log(932041); }
        if (openIfElse) { string ex = "454874"; Debug.Log(ex); } else { Debug.Log(206991); }
        if (openWhile) { int maxCount = whileLoopCycleCount; int count = 0; while (count < maxCount) { Debug.Log(623654); ++count; } }
        if (openIfElse) { string ex = "722381"; Debug.Log(ex); } else { Debug.Log(564636); }
        if (openWhile) { int maxCount = whileLoopCycleCount; int count = 0; while (count < maxCount) { Debug.Log(136073); ++count; } }
        // The two for-loops share forLoopCycleCount, re-read at every test.
        if (openForLoop) { for (int i = 0; i < forLoopCycleCount; ++i) { string ex = "414346"; Debug.Log(ex); } }
        if (openForLoop) { for (int i = 0; i < forLoopCycleCount; ++i) { string ex = "613666"; Debug.Log(ex); } }
        return 0;
    }
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    /// <summary>
    /// Copied to a local on entry to each while-loop.
    /// </summary>
    public static int whileLoopCycleCount = 1000;
}
