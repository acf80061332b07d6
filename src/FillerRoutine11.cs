/*
 * Logs a fixed order of console entries under the shared static switches and counts, then returns
 * a null string reference. Only one while-block runs here, so whileLoopCycleCount moves the total
 * by a single multiple. At the defaults it writes 6004 entries: 5000 from for-blocks, 1000 from
 * the while-block and four single ones.
 */
using UnityEngine;

/// <summary>
/// Most for-blocks here log random values. At the defaults, the five for-blocks write 5000 lines.
/// </summary>
public static class FillerRoutine11
{
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;

    public static string Execute()
    {
        if (openIfElse)
        {
            int value = Random.Range(0, 100);
            Debug.Log(value);
        }
        else
        {
            Debug.Log(665859);
        }
        if (openForLoop)
        {
            // The first two for-blocks log the same constant on every pass, so only the count
            // changes their output.
            for (int index = 0; index < forLoopCycleCount; index++)
            {
                Debug.Log(88398);
            }
        }
        if (openForLoop)
        {
            for (int index = 0; index < forLoopCycleCount; index++)
            {
                Debug.Log(557153);
            }
        }
        if (openForLoop)
        {
            for (int index = 0; index < forLoopCycleCount; index++)
            {
                int value = Random.Range(0, 100);
                Debug.Log(value);
            }
        }
        // Both branches make the same kind of 0..99 draw.
        if (openIfElse)
        {
            int value = Random.Range(0, 100);
            Debug.Log(value);
        }
        else
        {
            int value = Random.Range(0, 100);
            Debug.Log(value);
        }
        if (openWhile)
        {
            int counter = 0;
            // The counter is local to this block and starts at 0, so the block runs exactly
            // whileLoopCycleCount times.
            while (counter < whileLoopCycleCount)
            {
                int value = Random.Range(0, 100);
                Debug.Log(value);
                counter++;
            }
        }
        if (openIfElse)
        {
            string text = "880813";
            Debug.Log(text);
        }
        else
        {
            string text = "201529";
            Debug.Log(text);
        }
        if (openForLoop)
        {
            for (int index = 0; index < forLoopCycleCount; index++)
            {
                int value = Random.Range(0, 100);
                Debug.Log(value);
            }
        }
        if (openForLoop)
        {
            for (int index = 0; index < forLoopCycleCount; index++)
            {
                int value = Random.Range(0, 100);
                Debug.Log(value);
            }
        }
        // With the switch on, a constant is logged; with it off, a random draw is logged instead.
        if (openIfElse)
        {
            Debug.Log(455444);
        }
        else
        {
            int value = Random.Range(0, 100);
            Debug.Log(value);
        }
        // Always null.
        return null;
    }
}
