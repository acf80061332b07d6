/*
 * Logs an ordered series of console entries, controlled by the public static switches and counts,
 * then returns a null string. At the defaults, four for-blocks and four while-blocks give 1000
 * entries each and two if-blocks add one each, for 8002 in all. Because the fields are public and
 * static, a change by any caller applies to every later call of Execute.
 */
using UnityEngine;

/// <summary>
/// Returns a string, but the result is always null.
/// </summary>
public static class FillerRoutine6
{
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;

    public static string Execute()
    {
        if (openForLoop)
        {
            // Every pass logs the same interned literal.
            for (int index = 0; index < forLoopCycleCount; index++)
            {
                string text = "566017";
                Debug.Log(text);
            }
        }
        if (openForLoop)
        {
            // Random.Range with int bounds excludes 100, so each value logged is between 0 and 99.
            for (int index = 0; index < forLoopCycleCount; index++)
            {
                int value = Random.Range(0, 100);
                Debug.Log(value);
            }
        }
        if (openIfElse)
        {
            string text = "951534";
            Debug.Log(text);
        }
        else
        {
            Debug.Log(522958);
        }
        // Every pass logs one int constant, so this block repeats a single value.
        if (openForLoop)
        {
            for (int index = 0; index < forLoopCycleCount; index++)
            {
                Debug.Log(845753);
            }
        }
        if (openWhile)
        {
            int counter = 0;
            // The counter is local to the block and restarts at 0, so each while-block runs
            // exactly whileLoopCycleCount times.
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
                Debug.Log(615521);
                counter++;
            }
        }
        // With the switch on, a random draw is logged; with it off, a constant is logged instead.
        if (openIfElse)
        {
            int value = Random.Range(0, 100);
            Debug.Log(value);
        }
        else
        {
            Debug.Log(766249);
        }
        if (openForLoop)
        {
            for (int index = 0; index < forLoopCycleCount; index++)
            {
                string text = "896319";
                Debug.Log(text);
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
        if (openWhile)
        {
            int counter = 0;
            while (counter < whileLoopCycleCount)
            {
                string text = "592515";
                Debug.Log(text);
                counter++;
            }
        }
        // Always null.
        return null;
    }
}
