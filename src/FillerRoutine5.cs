/*
 * Writes an ordered run of Unity console entries, controlled by the public static switches and
 * counts, then returns a null string. At the defaults, three while-blocks add 3000 entries to the
 * 5000 from for-blocks, and two if-blocks add one each, for 8002 in total. Setting openForLoop to
 * false cuts the total to 3002.
 */
using UnityEngine;

/// <summary>
/// Most of this routine's output comes from counted for-blocks. With openForLoop on and the default
/// count, the five for-blocks write 5000 entries.
/// </summary>
public static class FillerRoutine5
{
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;

    public static string Execute()
    {
        // Both branches log a string literal, so either way exactly one text entry is written.
        if (openIfElse)
        {
            string text = "829145";
            Debug.Log(text);
        }
        else
        {
            string text = "193060";
            Debug.Log(text);
        }
        if (openIfElse)
        {
            Debug.Log(36584);
        }
        else
        {
            string text = "510560";
            Debug.Log(text);
        }
        if (openForLoop)
        {
            // Each pass logs the same literal; a count of zero or less skips the body.
            for (int index = 0; index < forLoopCycleCount; index++)
            {
                string text = "465580";
                Debug.Log(text);
            }
        }
        if (openForLoop)
        {
            for (int index = 0; index < forLoopCycleCount; index++)
            {
                Debug.Log(71310);
            }
        }
        if (openWhile)
        {
            int counter = 0;
            // The counter starts at 0 and stops at whileLoopCycleCount, so the default gives
            // exactly 1000 copies of one constant.
            while (counter < whileLoopCycleCount)
            {
                Debug.Log(161773);
                counter++;
            }
        }
        if (openForLoop)
        {
            for (int index = 0; index < forLoopCycleCount; index++)
            {
                Debug.Log(800697);
            }
        }
        if (openWhile)
        {
            int counter = 0;
            while (counter < whileLoopCycleCount)
            {
                Debug.Log(960392);
                counter++;
            }
        }
        if (openForLoop)
        {
            for (int index = 0; index < forLoopCycleCount; index++)
            {
                string text = "569944";
                Debug.Log(text);
            }
        }
        if (openWhile)
        {
            int counter = 0;
            while (counter < whileLoopCycleCount)
            {
                Debug.Log(419603);
                counter++;
            }
        }
        if (openForLoop)
        {
            // This is the only block in the routine that logs random values, each from 0 to 99.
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
