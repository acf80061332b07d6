/// <summary>
/// Logs a fixed sequence of constants and random numbers to the Unity console and returns 0. Its
/// repeated blocks are all while loops, gated by openWhile and bounded by whileLoopCycleCount. Each
/// of six if/else blocks logs once on the branch openIfElse selects.
/// </summary>
public static class LevelDataPadding
{
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    /// <summary>
    /// With the default 1000 the four while blocks give 4000 logs per call.
    /// </summary>
    public static int whileLoopCycleCount = 1000;

    /// <summary>
    /// Default total per call: 4006 logs, 4000 from while blocks plus six from if/else blocks.
    /// </summary>
    public static int Compute()
    {
        if ( openIfElse )
        {
            UnityEngine.Debug.Log(883234);
        }
        else
        {
            string text = "634142";
            UnityEngine.Debug.Log(text);
        }

        if ( openWhile )
        {
            int j = 0;
            while( j < whileLoopCycleCount ) 
            {
                UnityEngine.Debug.Log(840702);
                j++;
            }
        }

        if ( openWhile )
        {
            int j = 0;
            while( j < whileLoopCycleCount ) 
            {
                // Each pass draws anew from 0 to 99, as the int overload of Random.Range excludes
                // 100.
                int randomValue = UnityEngine.Random.Range(0, 100);
                UnityEngine.Debug.Log(randomValue);
                j++;
            }
        }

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

        // Both branches log a constant, so openIfElse changes only which value appears.
        if ( openIfElse )
        {
            UnityEngine.Debug.Log(830725);
        }
        else
        {
            UnityEngine.Debug.Log(104352);
        }

        if ( openIfElse )
        {
            int randomValue = UnityEngine.Random.Range(0, 100);
            UnityEngine.Debug.Log(randomValue);
        }
        else
        {
            string text = "201122";
            UnityEngine.Debug.Log(text);
        }

        // Zero or a negative count skips this loop entirely, since the test fails before the first
        // log.
        if ( openWhile )
        {
            int j = 0;
            while( j < whileLoopCycleCount ) 
            {
                string text = "175803";
                UnityEngine.Debug.Log(text);
                j++;
            }
        }

        if ( openWhile )
        {
            int j = 0;
            while( j < whileLoopCycleCount ) 
            {
                UnityEngine.Debug.Log(349079);
                j++;
            }
        }

        if ( openIfElse )
        {
            string text = "30503";
            UnityEngine.Debug.Log(text);
        }
        else
        {
            string text = "598040";
            UnityEngine.Debug.Log(text);
        }

        if ( openIfElse )
        {
            UnityEngine.Debug.Log(840740);
        }
        else
        {
            int randomValue = UnityEngine.Random.Range(0, 100);
            UnityEngine.Debug.Log(randomValue);
        }

        // Always 0, whatever was logged.
        return 0;
    }

}
