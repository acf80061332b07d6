/*
 * Writes a fixed run of messages to the Unity log, mostly constant strings with two random
 * numbers, and returns 0 as a long. The public static switches and counts below choose which
 * blocks run and how many times, and being static they hold across calls.
 */
using UnityEngine;

public static class FillerRoutine3
{
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;

    /// <summary>
    /// With the defaults, three for blocks and one while block log 1000 lines each and six if/else
    /// blocks log one line each, 4006 calls; with openForLoop false, 1006.
    /// </summary>
    public static long Execute()
    {
        if (openIfElse)
        {
            // Random.Range over ints excludes 100, so the logged value is between 0 and 99.
            int value = Random.Range(0, 100);
            Debug.Log(value);
        }
        else
        {
            Debug.Log(970789);
        }
        if (openIfElse)
        {
            string text = "65554";
            Debug.Log(text);
        }
        else
        {
            string text = "598381";
            Debug.Log(text);
        }
        if (openForLoop)
        {
            for (int index = 0; index < forLoopCycleCount; index++)
            {
                string text = "894344";
                Debug.Log(text);
            }
        }
        if (openIfElse)
        {
            string text = "549445";
            Debug.Log(text);
        }
        else
        {
            Debug.Log(898547);
        }
        if (openIfElse)
        {
            string text = "481267";
            Debug.Log(text);
        }
        else
        {
            string text = "482206";
            Debug.Log(text);
        }
        if (openForLoop)
        {
            for (int index = 0; index < forLoopCycleCount; index++)
            {
                string text = "543241";
                Debug.Log(text);
            }
        }
        // Uses whileLoopCycleCount, not forLoopCycleCount, so the two counts set separate blocks.
        if (openWhile)
        {
            int counter = 0;
            while (counter < whileLoopCycleCount)
            {
                string text = "980292";
                Debug.Log(text);
                counter++;
            }
        }
        if (openForLoop)
        {
            for (int index = 0; index < forLoopCycleCount; index++)
            {
                string text = "5387";
                Debug.Log(text);
            }
        }
        if (openIfElse)
        {
            int value = Random.Range(0, 100);
            Debug.Log(value);
        }
        else
        {
            Debug.Log(87591);
        }
        if (openIfElse)
        {
            Debug.Log(778928);
        }
        else
        {
            Debug.Log(851904);
        }
        // The int literal 0 widens to the long return type.
        return 0;
    }
}
