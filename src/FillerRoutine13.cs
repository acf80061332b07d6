/*
 * Writes a run of Unity console entries, controlled by the public static switches and counts, then
 * returns a null object reference. At the defaults, five while-blocks give 5000 entries and four
 * for-blocks give 4000. The single if-block adds one more, for 9001 in total. Setting openWhile to
 * false removes 5000 of them, the largest share.
 */
using UnityEngine;

/// <summary>
/// Declared as object, but the result is always null. Nothing is boxed for the caller.
/// </summary>
public static class FillerRoutine13
{
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;

    public static object Execute()
    {
        if (openWhile)
        {
            int counter = 0;
            // The counter starts at 0 and the loop stops when it reaches whileLoopCycleCount, so a
            // count of 1000 writes 1000 random values.
            while (counter < whileLoopCycleCount)
            {
                int value = Random.Range(0, 100);
                Debug.Log(value);
                counter++;
            }
        }
        if (openForLoop)
        {
            // The three for-blocks that follow each other write 3000 random entries at the
            // defaults.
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
        if (openForLoop)
        {
            for (int index = 0; index < forLoopCycleCount; index++)
            {
                int value = Random.Range(0, 100);
                Debug.Log(value);
            }
        }
        if (openWhile)
        {
            int counter = 0;
            while (counter < whileLoopCycleCount)
            {
                string text = "615677";
                Debug.Log(text);
                counter++;
            }
        }
        if (openWhile)
        {
            int counter = 0;
            while (counter < whileLoopCycleCount)
            {
                string text = "939269";
                Debug.Log(text);
                counter++;
            }
        }
        // Both branches log a 0..99 draw.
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
        // Unlike the three for-blocks before it, this one logs a fixed literal on every pass.
        if (openForLoop)
        {
            for (int index = 0; index < forLoopCycleCount; index++)
            {
                string text = "148647";
                Debug.Log(text);
            }
        }
        // The last two while-blocks each repeat one int constant, giving 2000 identical-per-block
        // entries at the default count.
        if (openWhile)
        {
            int counter = 0;
            while (counter < whileLoopCycleCount)
            {
                Debug.Log(594324);
                counter++;
            }
        }
        if (openWhile)
        {
            int counter = 0;
            while (counter < whileLoopCycleCount)
            {
                Debug.Log(357054);
                counter++;
            }
        }
        // Always null.
        return null;
    }
}
