/*
 * Writes a fixed run of messages to the Unity log and returns 0. Most lines are random values and
 * the rest constant numbers, and the public static fields below decide which blocks run and how
 * often. As these fields are static, settings from one caller stay in place for the next.
 */
using UnityEngine;

public static class FillerRoutine2
{
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;

    /// <summary>
    /// With the defaults, four while blocks and two for blocks log 1000 lines each and four if/else
    /// blocks log one line each, 6004 calls; setting both counts to 0 leaves only the four single
    /// lines.
    /// </summary>
    public static int Execute()
    {
        if (openWhile)
        {
            int counter = 0;
            while (counter < whileLoopCycleCount)
            {
                // The int overload of Random.Range never returns 100, giving 0 to 99.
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
                int value = Random.Range(0, 100);
                Debug.Log(value);
                counter++;
            }
        }
        // Both branches log a random value, so openIfElse changes only which branch runs here, not
        // what kind of line appears.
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
            while (counter < whileLoopCycleCount)
            {
                Debug.Log(885810);
                counter++;
            }
        }
        if (openIfElse)
        {
            Debug.Log(215642);
        }
        else
        {
            string text = "418091";
            Debug.Log(text);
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
        if (openIfElse)
        {
            Debug.Log(379444);
        }
        else
        {
            Debug.Log(556320);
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
            int value = Random.Range(0, 100);
            Debug.Log(value);
        }
        else
        {
            Debug.Log(857685);
        }
        if (openForLoop)
        {
            for (int index = 0; index < forLoopCycleCount; index++)
            {
                Debug.Log(388782);
            }
        }
        return 0;
    }
}
