/*
 * Writes an ordered series of console entries, then returns the zero vector. The entries come only
 * from while-blocks and if-blocks, so at the defaults the total is 6004: six while-blocks of 1000
 * each plus four single entries. Setting whileLoopCycleCount to 10, for example, brings the total
 * to 64.
 */
using UnityEngine;

/// <summary>
/// Returns Vector3, so the result is a value type and is always (0, 0, 0).
/// </summary>
public static class FillerRoutine14
{
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;

    public static Vector3 Execute()
    {
        if (openWhile)
        {
            int counter = 0;
            // A count of zero or less skips this body, and each while-block restarts its own
            // counter at 0.
            while (counter < whileLoopCycleCount)
            {
                int value = Random.Range(0, 100);
                Debug.Log(value);
                counter++;
            }
        }
        // With openIfElse on, a constant is logged; with it off, a 0 to 99 draw is logged.
        if (openIfElse)
        {
            Debug.Log(310713);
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
                Debug.Log(500825);
                counter++;
            }
        }
        if (openIfElse)
        {
            string text = "48047";
            Debug.Log(text);
        }
        else
        {
            string text = "535731";
            Debug.Log(text);
        }
        if (openWhile)
        {
            int counter = 0;
            while (counter < whileLoopCycleCount)
            {
                Debug.Log(241613);
                counter++;
            }
        }
        // Of the six while-blocks, only this one and the first log random values; the rest repeat
        // fixed values.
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
            string text = "136541";
            Debug.Log(text);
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
                Debug.Log(366260);
                counter++;
            }
        }
        // Each pass logs the same literal, so the output here depends only on the count.
        if (openWhile)
        {
            int counter = 0;
            while (counter < whileLoopCycleCount)
            {
                string text = "489108";
                Debug.Log(text);
                counter++;
            }
        }
        // With openIfElse true, the fixed text is logged. Otherwise a 0..99 draw is logged.
        if (openIfElse)
        {
            string text = "841141";
            Debug.Log(text);
        }
        else
        {
            int value = Random.Range(0, 100);
            Debug.Log(value);
        }
        // Always the zero vector.
        return default(Vector3);
    }
}
