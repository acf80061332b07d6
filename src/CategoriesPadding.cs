/// <summary>
/// Writes a fixed set of logs to the Unity console, many of them random draws, and returns 0. The
/// open flags gate the for, while and if/else blocks, and the counts set loop length. All are
/// public static and read fresh on each call.
/// </summary>
public static class CategoriesPadding
{
    /// <summary>
    /// With the default 1000 the five for blocks here yield 5000 logs per call.
    /// </summary>
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;

    /// <summary>
    /// Total with defaults is 8002 logs: five for blocks and three while blocks at 1000 each, plus
    /// two if/else logs.
    /// </summary>
    public static int Compute()
    {
        if ( openWhile )
        {
            int i = 0;
            while( i < whileLoopCycleCount ) 
            {
                string text = "698870";
                UnityEngine.Debug.Log(text);
                i++;
            }
        }

        if ( openForLoop )
        {
            for ( int i = 0; i < forLoopCycleCount ; i++ )
            {
                string text = "392442";
                UnityEngine.Debug.Log(text);
            }
        }

        if ( openWhile )
        {
            int j = 0;
            while( j < whileLoopCycleCount ) 
            {
                UnityEngine.Debug.Log(525565);
                j++;
            }
        }

        if ( openForLoop )
        {
            for ( int i = 0; i < forLoopCycleCount ; i++ )
            {
                // Each pass calls Random.Range anew, so this block logs 1000 separate values from
                // 0 to 99 by default.
                int randomValue = UnityEngine.Random.Range(0, 100);
                UnityEngine.Debug.Log(randomValue);
            }
        }

        if ( openIfElse )
        {
            int randomValue = UnityEngine.Random.Range(0, 100);
            UnityEngine.Debug.Log(randomValue);
        }
        else
        {
            string text = "891190";
            UnityEngine.Debug.Log(text);
        }

        // Both branches draw and log a random value, so openIfElse leaves this block's effect the
        // same.
        if ( openIfElse )
        {
            int randomValue = UnityEngine.Random.Range(0, 100);
            UnityEngine.Debug.Log(randomValue);
        }
        else
        {
            int randomValue = UnityEngine.Random.Range(0, 100);
            UnityEngine.Debug.Log(randomValue);
        }

        if ( openWhile )
        {
            int j = 0;
            while( j < whileLoopCycleCount ) 
            {
                string text = "693938";
                UnityEngine.Debug.Log(text);
                j++;
            }
        }

        if ( openForLoop )
        {
            for ( int i = 0; i < forLoopCycleCount ; i++ )
            {
                UnityEngine.Debug.Log(175063);
            }
        }

        if ( openForLoop )
        {
            for ( int i = 0; i < forLoopCycleCount ; i++ )
            {
                UnityEngine.Debug.Log(365270);
            }
        }

        if ( openForLoop )
        {
            for ( int i = 0; i < forLoopCycleCount ; i++ )
            {
                int randomValue = UnityEngine.Random.Range(0, 100);
                UnityEngine.Debug.Log(randomValue);
            }
        }

        // Always 0, independent of the flags and of the random values.
        return 0;
    }

}
