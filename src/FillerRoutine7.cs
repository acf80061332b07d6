/*
 * Writes a fixed order of Unity console entries, controlled by the public static switches and
 * counts, then returns 0 as a long. At the defaults, four while-blocks give 4000 entries, three
 * for-blocks give 3000 and three if-blocks add one each, for 7003 in total. Setting
 * whileLoopCycleCount to 0 drops the total to 3003.
 */
using UnityEngine;

public static class FillerRoutine7
{
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;

    /// <summary>
    /// The result is declared long and is always 0.
    /// </summary>
    public static long Execute()
    {
        // With openIfElse on, a constant is logged; with it off, a 0 to 99 draw is logged.
        if (openIfElse)
        {
            Debug.Log(803726);
        }
        else
        {
            int value = Random.Range(0, 100);
            Debug.Log(value);
        }
        if (openWhile)
        {
            int counter = 0;
            // The counter starts at 0 and the loop stops at whileLoopCycleCount, so the default
            // writes 1000 copies of this literal.
            while (counter < whileLoopCycleCount)
            {
                string text = "283034";
                Debug.Log(text);
                counter++;
            }
        }
        if (openWhile)
        {
            int counter = 0;
            while (counter < whileLoopCycleCount)
            {
                int value = Random.Range(0, 100);
                Debug.Log(value);
                counter++;
            }
        }
        if (openForLoop)
        {
            // Runs forLoopCycleCount times. A count of zero or less skips it.
            for (int index = 0; index < forLoopCycleCount; index++)
            {
                Debug.Log(662418);
            }
        }
        // Either branch writes one entry, so the switch changes only the value logged.
        if (openIfElse)
        {
            int value = Random.Range(0, 100);
            Debug.Log(value);
        }
        else
        {
            string text = "402364";
            Debug.Log(text);
        }
        if (openWhile)
        {
            int counter = 0;
            while (counter < whileLoopCycleCount)
            {
                string text = "325452";
                Debug.Log(text);
                counter++;
            }
        }
        if (openForLoop)
        {
            // This block and the next repeat a fixed value each pass, one as an int and one as a
            // string.
            for (int index = 0; index < forLoopCycleCount; index++)
            {
                Debug.Log(757291);
            }
        }
        if (openForLoop)
        {
            for (int index = 0; index < forLoopCycleCount; index++)
            {
                string text = "327969";
                Debug.Log(text);
            }
        }
        if (openWhile)
        {
            int counter = 0;
            while (counter < whileLoopCycleCount)
            {
                Debug.Log(247427);
                counter++;
            }
        }
        if (openIfElse)
        {
            int value = Random.Range(0, 100);
            Debug.Log(value);
        }
        else
        {
            string text = "558918";
            Debug.Log(text);
        }
        // Always 0.
        return 0;
    }
}
