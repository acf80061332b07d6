/*
 * Writes an ordered run of Unity console entries, controlled by the public static switches and
 * counts, then returns a null string. At the defaults, four while-blocks give 4000 entries, three
 * for-blocks give 3000 and three if-blocks add one each, for 7003 in all. Because the fields are
 * public and static, a change by any caller applies to every later call.
 */
using UnityEngine;

/// <summary>
/// Returns a string, but the result is always null.
/// </summary>
public static class FillerRoutine9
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
            // The counter starts at 0 and stops at whileLoopCycleCount, so a count of 1000 writes
            // 1000 random values.
            while (counter < whileLoopCycleCount)
            {
                int value = Random.Range(0, 100);
                Debug.Log(value);
                counter++;
            }
        }
        if (openIfElse)
        {
            Debug.Log(26651);
        }
        else
        {
            string text = "815704";
            Debug.Log(text);
        }
        if (openWhile)
        {
            int counter = 0;
            while (counter < whileLoopCycleCount)
            {
                string text = "24802";
                Debug.Log(text);
                counter++;
            }
        }
        // Both branches log a string literal, so the output is always one text entry.
        if (openIfElse)
        {
            string text = "320021";
            Debug.Log(text);
        }
        else
        {
            string text = "322470";
            Debug.Log(text);
        }
        if (openForLoop)
        {
            for (int index = 0; index < forLoopCycleCount; index++)
            {
                Debug.Log(507268);
            }
        }
        if (openIfElse)
        {
            Debug.Log(683585);
        }
        else
        {
            string text = "272105";
            Debug.Log(text);
        }
        if (openForLoop)
        {
            // Each pass repeats one literal, and this block is skipped when openForLoop is false.
            for (int index = 0; index < forLoopCycleCount; index++)
            {
                string text = "226681";
                Debug.Log(text);
            }
        }
        if (openWhile)
        {
            int counter = 0;
            while (counter < whileLoopCycleCount)
            {
                string text = "767164";
                Debug.Log(text);
                counter++;
            }
        }
        if (openWhile)
        {
            int counter = 0;
            // Only this while-block and the first log random draws; the other two repeat fixed
            // literals.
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
                Debug.Log(827813);
            }
        }
        // Always null.
        return null;
    }
}
