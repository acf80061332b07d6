/// <summary>
/// Writes a fixed sequence of logs, mostly random numbers and constant values, to the Unity console
/// and returns 0. The open flags and the two counts, all public and static, are read on each call.
/// A change from anywhere takes effect on the next call and stays.
/// </summary>
public static class ArleryManagerPadding
{
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    /// <summary>
    /// Bounds six of the eight repeated blocks, so one call with the default 1000 makes 6000 logs
    /// from while blocks alone.
    /// </summary>
    public static int whileLoopCycleCount = 1000;

    /// <summary>
    /// Default total per call: six while and two for blocks at 1000 each plus two if/else logs,
    /// 8002 logs.
    /// </summary>
    public static int Compute()
    {
        if ( openWhile )
        {
            int i = 0;
            while( i < whileLoopCycleCount ) 
            {
                // The int Random.Range bounds are 0 inclusive and 100 exclusive, so each pass logs
                // one of 100 values.
                int randomValue = UnityEngine.Random.Range(0, 100);
                UnityEngine.Debug.Log(randomValue);
                i++;
            }
        }

        if ( openWhile )
        {
            int j = 0;
            while( j < whileLoopCycleCount ) 
            {
                string text = "886225";
                UnityEngine.Debug.Log(text);
                j++;
            }
        }

        if ( openWhile )
        {
            int i = 0;
            while( i < whileLoopCycleCount ) 
            {
                UnityEngine.Debug.Log(942410);
                i++;
            }
        }

        if ( openWhile )
        {
            int j = 0;
            while( j < whileLoopCycleCount ) 
            {
                int randomValue = UnityEngine.Random.Range(0, 100);
                UnityEngine.Debug.Log(randomValue);
                j++;
            }
        }

        if ( openForLoop )
        {
            for ( int i = 0; i < forLoopCycleCount ; i++ )
            {
                string text = "610663";
                UnityEngine.Debug.Log(text);
            }
        }

        if ( openWhile )
        {
            int i = 0;
            while( i < whileLoopCycleCount ) 
            {
                string text = "530862";
                UnityEngine.Debug.Log(text);
                i++;
            }
        }

        // Only when openIfElse is false does this block log a random value instead of the
        // constant.
        if ( openIfElse )
        {
            UnityEngine.Debug.Log(570355);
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
                int randomValue = UnityEngine.Random.Range(0, 100);
                UnityEngine.Debug.Log(randomValue);
                j++;
            }
        }

        if ( openForLoop )
        {
            for ( int i = 0; i < forLoopCycleCount ; i++ )
            {
                UnityEngine.Debug.Log(351147);
            }
        }

        if ( openIfElse )
        {
            int randomValue = UnityEngine.Random.Range(0, 100);
            UnityEngine.Debug.Log(randomValue);
        }
        else
        {
            UnityEngine.Debug.Log(651748);
        }

        // Returns 0 on every path; the value does not depend on the flags or the random draws.
        return 0;
    }

}
