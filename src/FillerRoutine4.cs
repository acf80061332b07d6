/*
 * Logs an ordered series of console entries, controlled by the public static switches and counts,
 * then returns a null string. At the defaults, four while-blocks give 4000 entries, three
 * for-blocks give 3000 and three if-blocks give one each, for 7003 in all. The fields are shared
 * by every caller, so a change to a count applies to every block that reads it on later calls.
 */
using UnityEngine;

/// <summary>
/// Returns a string reference, but it is always null. Callers must handle null if they use the
/// result.
/// </summary>
public static class FillerRoutine4
{
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;

    public static string Execute()
    {
        if (openWhile)
        {
            int counter = 0;
            // The counter is local and starts at 0, so the block logs exactly whileLoopCycleCount
            // random values from 0 to 99.
            while (counter < whileLoopCycleCount)
            {
                int value = Random.Range(0, 100);
                Debug.Log(value);
                counter++;
            }
        }
        if (openForLoop)
        {
            // Two back-to-back for-blocks share the same count and switch. At the defaults they
            // give 2000 random entries together, each in 0..99.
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
                Debug.Log(342319);
                counter++;
            }
        }
        // Each if-block logs one entry either way; only the kind of value changes with the switch.
        if (openIfElse)
        {
            string text = "432206";
            Debug.Log(text);
        }
        else
        {
            Debug.Log(389714);
        }
        if (openIfElse)
        {
            Debug.Log(839783);
        }
        else
        {
            string text = "961297";
            Debug.Log(text);
        }
        // This block and the one before it repeat a single int constant for each pass.
        if (openWhile)
        {
            int counter = 0;
            while (counter < whileLoopCycleCount)
            {
                Debug.Log(627234);
                counter++;
            }
        }
        if (openIfElse)
        {
            Debug.Log(824636);
        }
        else
        {
            string text = "402239";
            Debug.Log(text);
        }
        if (openWhile)
        {
            int counter = 0;
            while (counter < whileLoopCycleCount)
            {
                string text = "909824";
                Debug.Log(text);
                counter++;
            }
        }
        if (openForLoop)
        {
            // The last for-block repeats one literal, unlike the two random for-blocks earlier.
            for (int index = 0; index < forLoopCycleCount; index++)
            {
                string text = "897639";
                Debug.Log(text);
            }
        }
        // Always null, regardless of the switches.
        return null;
    }
}
