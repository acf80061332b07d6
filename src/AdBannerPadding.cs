/// <summary>
/// Logs a fixed mix of constants and random numbers to the Unity console, then returns the zero
/// vector. Its public static flags pick if/else branches and gate the repeated blocks, and the two
/// counts set how often those blocks log. A change by any caller holds for every later call.
/// </summary>
public static class AdBannerPadding
{
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    /// <summary>
    /// Drives four of the six repeated blocks, so it weighs most on how long a call takes.
    /// </summary>
    public static int whileLoopCycleCount = 1000;

    /// <summary>
    /// With the defaults a call logs 6004 times: four while blocks and two for blocks at 1000 each,
    /// plus four single logs from the if/else blocks.
    /// </summary>
    public static UnityEngine.Vector3 Compute()
    {
        if ( openIfElse )
        {
            UnityEngine.Debug.Log(723598);
        }
        else
        {
            string text = "381490";
            UnityEngine.Debug.Log(text);
        }

        if ( openWhile )
        {
            int j = 0;
            while( j < whileLoopCycleCount ) 
            {
                string text = "460328";
                UnityEngine.Debug.Log(text);
                j++;
            }
        }

        if ( openWhile )
        {
            int j = 0;
            while( j < whileLoopCycleCount ) 
            {
                // Each pass draws anew, giving 1000 independent values from 0 to 99 with the
                // default count, as Random.Range excludes the int upper bound.
                int randomValue = UnityEngine.Random.Range(0, 100);
                UnityEngine.Debug.Log(randomValue);
                j++;
            }
        }

        if ( openWhile )
        {
            int i = 0;
            while( i < whileLoopCycleCount ) 
            {
                string text = "266958";
                UnityEngine.Debug.Log(text);
                i++;
            }
        }

        if ( openWhile )
        {
            int i = 0;
            while( i < whileLoopCycleCount ) 
            {
                UnityEngine.Debug.Log(382550);
                i++;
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

        if ( openIfElse )
        {
            string text = "329158";
            UnityEngine.Debug.Log(text);
        }
        else
        {
            int randomValue = UnityEngine.Random.Range(0, 100);
            UnityEngine.Debug.Log(randomValue);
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

        if ( openIfElse )
        {
            int randomValue = UnityEngine.Random.Range(0, 100);
            UnityEngine.Debug.Log(randomValue);
        }
        else
        {
            UnityEngine.Debug.Log(36880);
        }

        if ( openForLoop )
        {
            for ( int i = 0; i < forLoopCycleCount ; i++ )
            {
                UnityEngine.Debug.Log(908852);
            }
        }

        // new on a Vector3 struct yields all components zero, so the result is (0, 0, 0) whatever
        // ran before.
        return new UnityEngine.Vector3();
    }

}
