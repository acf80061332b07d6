/*
 * Writes a fixed sequence of console entries, controlled by the shared static switches and counts,
 * then returns 0. At the defaults, three while-blocks and three for-blocks give 1000 entries each
 * and four if-blocks give one each, 6004 in all. The blocks run in order, and each one reads the
 * switches and counts when it is reached.
 */
using UnityEngine;

/// <summary>
/// Returns int, and the result is always 0.
/// </summary>
public static class FillerRoutine12
{
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;

    public static int Execute()
    {
        if (openWhile)
        {
            int counter = 0;
            // Every pass logs the same literal, so this block only repeats one line
            // whileLoopCycleCount times.
            while (counter < whileLoopCycleCount)
            {
                string text = "645151";
                Debug.Log(text);
                counter++;
            }
        }
        if (openWhile)
        {
            int counter = 0;
            while (counter < whileLoopCycleCount)
            {
                Debug.Log(580432);
                counter++;
            }
        }
        if (openForLoop)
        {
            // The same boxed int is logged on every pass. Each call to Debug.Log(object) boxes it
            // again.
            for (int index = 0; index < forLoopCycleCount; index++)
            {
                Debug.Log(428288);
            }
        }
        if (openForLoop)
        {
            // Both random for-blocks draw from 0 to 99; the 100 bound is excluded.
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
        if (openIfElse)
        {
            int value = Random.Range(0, 100);
            Debug.Log(value);
        }
        else
        {
            Debug.Log(793730);
        }
        if (openWhile)
        {
            int counter = 0;
            while (counter < whileLoopCycleCount)
            {
                string text = "456116";
                Debug.Log(text);
                counter++;
            }
        }
        // With openIfElse on, the int constant is logged; with it off, the string is logged
        // instead.
        if (openIfElse)
        {
            Debug.Log(345297);
        }
        else
        {
            string text = "372916";
            Debug.Log(text);
        }
        if (openIfElse)
        {
            string text = "108669";
            Debug.Log(text);
        }
        else
        {
            Debug.Log(487882);
        }
        // A random draw is logged only while openIfElse is true; otherwise a constant takes its
        // place.
        if (openIfElse)
        {
            int value = Random.Range(0, 100);
            Debug.Log(value);
        }
        else
        {
            Debug.Log(761908);
        }
        // Always 0.
        return 0;
    }
}
