/*
 * Writes an ordered run of Unity console entries, then returns. Each block is turned on or off by
 * one of three static switches and sized by one of two static counts. The fields are public and
 * static, so a change made by any caller applies to every later call. At the defaults, four
 * while-blocks give 4000 entries, two for-blocks give 2000, and four if-blocks add one each, for
 * 6004 in total.
 */
using UnityEngine;

/// <summary>
/// Returns a string, but the result is always null.
/// </summary>
public static class FillerRoutine10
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
            // The counter starts at 0 and stops at whileLoopCycleCount, so a count of 1000 logs
            // exactly 1000 entries, and zero or a negative count logs none.
            while (counter < whileLoopCycleCount)
            {
                string text = "608296";
                Debug.Log(text);
                counter++;
            }
        }
        if (openIfElse)
        {
            // The upper bound of the int Random.Range is exclusive, so the largest value logged is
            // 99.
            int value = Random.Range(0, 100);
            Debug.Log(value);
        }
        else
        {
            Debug.Log(935922);
        }
        if (openIfElse)
        {
            string text = "39492";
            Debug.Log(text);
        }
        else
        {
            string text = "340091";
            Debug.Log(text);
        }
        if (openForLoop)
        {
            // Each of the for-blocks writes forLoopCycleCount random values in 0..99.
            for (int index = 0; index < forLoopCycleCount; index++)
            {
                int value = Random.Range(0, 100);
                Debug.Log(value);
            }
        }
        // Either branch writes exactly one entry, so the switch changes only what is logged, not
        // how many entries there are.
        if (openIfElse)
        {
            string text = "5496";
            Debug.Log(text);
        }
        else
        {
            Debug.Log(219770);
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
        if (openWhile)
        {
            int counter = 0;
            while (counter < whileLoopCycleCount)
            {
                string text = "820665";
                Debug.Log(text);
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
            Debug.Log(791354);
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
            for (int index = 0; index < forLoopCycleCount; index++)
            {
                int value = Random.Range(0, 100);
                Debug.Log(value);
            }
        }
        // Always null.
        return null;
    }
}
