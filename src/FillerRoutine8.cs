/*
 * Logs an ordered series of console entries, controlled by the shared static switches and counts,
 * then returns the zero vector. At the defaults, four for-blocks give 4000 entries and two
 * while-blocks give 2000, and four if-blocks add one each, for 6004 in total. Setting openForLoop
 * to false removes the largest share and leaves 2004.
 */
using UnityEngine;

/// <summary>
/// Returns Vector3, a value type, so the result can never be null. It is always the zero vector.
/// </summary>
public static class FillerRoutine8
{
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;

    public static Vector3 Execute()
    {
        if (openWhile)
        {
            int counter = 0;
            // The counter is local and starts at 0, so the block repeats this literal
            // whileLoopCycleCount times.
            while (counter < whileLoopCycleCount)
            {
                string text = "671967";
                Debug.Log(text);
                counter++;
            }
        }
        if (openForLoop)
        {
            // Draws fall in 0 to 99, because the int overload of Random.Range excludes its upper
            // bound.
            for (int index = 0; index < forLoopCycleCount; index++)
            {
                int value = Random.Range(0, 100);
                Debug.Log(value);
            }
        }
        if (openIfElse)
        {
            string text = "277009";
            Debug.Log(text);
        }
        else
        {
            int value = Random.Range(0, 100);
            Debug.Log(value);
        }
        // With the switch on, an int constant is logged; with it off, a random draw is logged
        // instead.
        if (openIfElse)
        {
            Debug.Log(810476);
        }
        else
        {
            int value = Random.Range(0, 100);
            Debug.Log(value);
        }
        if (openWhile)
        {
            int counter = 0;
            while (counter < whileLoopCycleCount)
            {
                string text = "802822";
                Debug.Log(text);
                counter++;
            }
        }
        // Both branches draw a 0..99 value, so the switch does not change what kind of output
        // appears.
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
        if (openForLoop)
        {
            for (int index = 0; index < forLoopCycleCount; index++)
            {
                int value = Random.Range(0, 100);
                Debug.Log(value);
            }
        }
        if (openIfElse)
        {
            string text = "233009";
            Debug.Log(text);
        }
        else
        {
            int value = Random.Range(0, 100);
            Debug.Log(value);
        }
        if (openForLoop)
        {
            for (int index = 0; index < forLoopCycleCount; index++)
            {
                // Every pass logs the same constant; a count of zero or less skips the body.
                Debug.Log(378517);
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
        // default(Vector3) is (0, 0, 0).
        return default(Vector3);
    }
}
