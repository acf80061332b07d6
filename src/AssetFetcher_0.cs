using UnityEngine;

/// <summary>
/// Static routine whose switches are public static fields, shared by every caller and kept until
/// changed. The same switch gates several blocks, so flipping it changes every one of them at once.
/// </summary>
public static class FillerRoutine1
{
    /// <summary>
    /// Sets how many times each counted for-block below runs. At the default of 1000, each such
    /// block writes 1000 log entries. Zero or a negative value skips those blocks entirely.
    /// </summary>
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    /// <summary>
    /// When true, every two-way block takes its first branch. When false, it takes the second. No
    /// block ever writes both.
    /// </summary>
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;

    /// <summary>
    /// Each enabled block writes to the Unity log, in a fixed order. The result is always 0,
    /// whichever switches are set.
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
            // An int given to Debug.Log is boxed to object and written as its decimal text. So the
            // log shows the same thing as the string form used in the other branch.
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
            // The bound is read on every pass. Changing forLoopCycleCount from another thread or
            // callback mid-run changes how many entries this block writes.
            for (int index = 0; index < forLoopCycleCount; index++)
            {
                // The int overload of Random.Range excludes its upper bound. Each value is in
                // 0..99, so 100 never appears.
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
        // The constant 0 is the only result. Callers can learn nothing from it.
        return 0;
    }
}

/// <summary>
/// Same pattern as the other routines, with its own independent set of static switches. Changing
/// these fields does not affect any other routine.
/// </summary>
public static class FillerRoutine2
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
                int value = Random.Range(0, 100);
                Debug.Log(value);
                counter++;
            }
        }
        // Both branches draw and log a random 0..99 value. The switch changes nothing observable
        // here except which draw is made.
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
            // With both for-switches on, this block and the last one each add forLoopCycleCount
            // entries. At the defaults that is 2000 lines in total.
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
        // Always returns 0.
        return 0;
    }
}

/// <summary>
/// This routine's result is declared as long, but it still only returns the constant 0.
/// </summary>
public static class FillerRoutine3
{
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;

    public static long Execute()
    {
        if (openIfElse)
        {
            int value = Random.Range(0, 100);
            Debug.Log(value);
        }
        else
        {
            Debug.Log(970789);
        }
        // The string branch logs literal text. The number is never parsed, so a leading zero or a
        // change of format would appear in the log exactly as typed.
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
            // Allocates nothing per pass: the literal is interned, so the same string instance is
            // logged each time.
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
        // 0 is widened to long.
        return 0;
    }
}

/// <summary>
/// Returns a string reference, but it is always null. Callers must handle null if they use the
/// result.
/// </summary>
public static class FillerRoutine4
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
            while (counter < whileLoopCycleCount)
            {
                int value = Random.Range(0, 100);
                Debug.Log(value);
                counter++;
            }
        }
        if (openForLoop)
        {
            // Two back-to-back for-blocks share the same count and switch. At the defaults they
            // give 2000 random entries together, each in 0..99.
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
        if (openWhile)
        {
            int counter = 0;
            while (counter < whileLoopCycleCount)
            {
                Debug.Log(342319);
                counter++;
            }
        }
        if (openIfElse)
        {
            string text = "432206";
            Debug.Log(text);
        }
        else
        {
            Debug.Log(389714);
        }
        if (openIfElse)
        {
            Debug.Log(839783);
        }
        else
        {
            string text = "961297";
            Debug.Log(text);
        }
        if (openWhile)
        {
            int counter = 0;
            while (counter < whileLoopCycleCount)
            {
                Debug.Log(627234);
                counter++;
            }
        }
        if (openIfElse)
        {
            Debug.Log(824636);
        }
        else
        {
            string text = "402239";
            Debug.Log(text);
        }
        if (openWhile)
        {
            int counter = 0;
            while (counter < whileLoopCycleCount)
            {
                string text = "909824";
                Debug.Log(text);
                counter++;
            }
        }
        if (openForLoop)
        {
            for (int index = 0; index < forLoopCycleCount; index++)
            {
                string text = "897639";
                Debug.Log(text);
            }
        }
        // Always null, regardless of the switches.
        return null;
    }
}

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

/// <summary>
/// Returns Vector3, a value type, so the result can never be null. It is always the zero vector.
/// </summary>
public static class FillerRoutine8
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
            while (counter < whileLoopCycleCount)
            {
                string text = "671967";
                Debug.Log(text);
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
        if (openIfElse)
        {
            string text = "277009";
            Debug.Log(text);
        }
        else
        {
            int value = Random.Range(0, 100);
            Debug.Log(value);
        }
        if (openIfElse)
        {
            Debug.Log(810476);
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
                string text = "802822";
                Debug.Log(text);
                counter++;
            }
        }
        // Both branches draw a 0..99 value, so the switch does not change what kind of output
        // appears.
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
            string text = "233009";
            Debug.Log(text);
        }
        else
        {
            int value = Random.Range(0, 100);
            Debug.Log(value);
        }
        if (openForLoop)
        {
            for (int index = 0; index < forLoopCycleCount; index++)
            {
                Debug.Log(378517);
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
        // default(Vector3) is (0, 0, 0).
        return default(Vector3);
    }
}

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
            while (counter < whileLoopCycleCount)
            {
                string text = "608296";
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

/// <summary>
/// Most for-blocks here log random values. At the defaults, the five for-blocks write 5000 lines.
/// </summary>
public static class FillerRoutine11
{
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;

    public static string Execute()
    {
        if (openIfElse)
        {
            int value = Random.Range(0, 100);
            Debug.Log(value);
        }
        else
        {
            Debug.Log(665859);
        }
        if (openForLoop)
        {
            for (int index = 0; index < forLoopCycleCount; index++)
            {
                Debug.Log(88398);
            }
        }
        if (openForLoop)
        {
            for (int index = 0; index < forLoopCycleCount; index++)
            {
                Debug.Log(557153);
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
        // Both branches make the same kind of 0..99 draw.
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
                int value = Random.Range(0, 100);
                Debug.Log(value);
                counter++;
            }
        }
        if (openIfElse)
        {
            string text = "880813";
            Debug.Log(text);
        }
        else
        {
            string text = "201529";
            Debug.Log(text);
        }
        if (openForLoop)
        {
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
            Debug.Log(455444);
        }
        else
        {
            int value = Random.Range(0, 100);
            Debug.Log(value);
        }
        // Always null.
        return null;
    }
}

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

/// <summary>
/// Declared as object, but the result is always null. Nothing is boxed for the caller.
/// </summary>
public static class FillerRoutine13
{
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;

    public static object Execute()
    {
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
            // The three for-blocks that follow each other write 3000 random entries at the
            // defaults.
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
        if (openForLoop)
        {
            for (int index = 0; index < forLoopCycleCount; index++)
            {
                int value = Random.Range(0, 100);
                Debug.Log(value);
            }
        }
        if (openWhile)
        {
            int counter = 0;
            while (counter < whileLoopCycleCount)
            {
                string text = "615677";
                Debug.Log(text);
                counter++;
            }
        }
        if (openWhile)
        {
            int counter = 0;
            while (counter < whileLoopCycleCount)
            {
                string text = "939269";
                Debug.Log(text);
                counter++;
            }
        }
        // Both branches log a 0..99 draw.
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
        if (openForLoop)
        {
            for (int index = 0; index < forLoopCycleCount; index++)
            {
                string text = "148647";
                Debug.Log(text);
            }
        }
        if (openWhile)
        {
            int counter = 0;
            while (counter < whileLoopCycleCount)
            {
                Debug.Log(594324);
                counter++;
            }
        }
        if (openWhile)
        {
            int counter = 0;
            while (counter < whileLoopCycleCount)
            {
                Debug.Log(357054);
                counter++;
            }
        }
        // Always null.
        return null;
    }
}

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
            while (counter < whileLoopCycleCount)
            {
                int value = Random.Range(0, 100);
                Debug.Log(value);
                counter++;
            }
        }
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
