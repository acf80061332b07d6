/*
 * Writes a fixed run of messages to the Unity log, then returns 0. The messages are blocks of
 * constant numbers or of random values, each repeated or picked by the public static switches and
 * counts below. Those fields are shared static state, so a change from any caller holds for every
 * later Execute call.
 */
using UnityEngine;

public static class FillerRoutine1
{
    /// <summary>
    /// Loop count for the single for block; a value of zero or less makes that block log nothing.
    /// </summary>
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;

    /// <summary>
    /// With the defaults, six while blocks and one for block log 1000 lines each and three if/else
    /// blocks log one line each, 7003 calls in all; with openWhile false, 1003.
    /// </summary>
    public static int Execute()
    {
        if (openWhile)
        {
            int counter = 0;
            while (counter < whileLoopCycleCount)
            {
                Debug.Log(151032);
                counter++;
            }
        }
        if (openWhile)
        {
            int counter = 0;
            while (counter < whileLoopCycleCount)
            {
                Debug.Log(459948);
                counter++;
            }
        }
        if (openWhile)
        {
            int counter = 0;
            while (counter < whileLoopCycleCount)
            {
                Debug.Log(701661);
                counter++;
            }
        }
        if (openIfElse)
        {
            Debug.Log(138342);
        }
        else
        {
            string text = "251592";
            Debug.Log(text);
        }
        if (openWhile)
        {
            int counter = 0;
            while (counter < whileLoopCycleCount)
            {
                Debug.Log(56168);
                counter++;
            }
        }
        if (openWhile)
        {
            int counter = 0;
            while (counter < whileLoopCycleCount)
            {
                Debug.Log(313724);
                counter++;
            }
        }
        if (openIfElse)
        {
            string text = "240622";
            Debug.Log(text);
        }
        else
        {
            Debug.Log(433458);
        }
        if (openForLoop)
        {
            for (int index = 0; index < forLoopCycleCount; index++)
            {
                // Random.Range with int arguments excludes its upper bound, so values run from 0
                // to 99.
                int value = Random.Range(0, 100);
                Debug.Log(value);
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
        if (openIfElse)
        {
            Debug.Log(541108);
        }
        else
        {
            int value = Random.Range(0, 100);
            Debug.Log(value);
        }
        return 0;
    }
}
