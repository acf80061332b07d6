/// <summary>
/// Sends a fixed series of log lines, many of them random values, to the Unity console and returns
/// 0L. Each call reads the public static fields afresh: the open flags choose if/else branches and
/// gate the loops, and the counts set how many passes each loop makes.
/// </summary>
public static class AnalyticsPadding
{
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    /// <summary>
    /// Six of the seven repeated blocks are while loops, so this count sets most of the work; at
    /// zero only the for block and the three if/else logs remain.
    /// </summary>
    public static int whileLoopCycleCount = 1000;

    /// <summary>
    /// With the defaults one call logs 7003 times: six while blocks and one for block at 1000 each,
    /// plus three single logs.
    /// </summary>
    public static long Compute()
    {
        if ( openForLoop )
        {
            for ( int i = 0; i < forLoopCycleCount ; i++ )
            {
                string text = "832945";
                UnityEngine.Debug.Log(text);
            }
        }

        if ( openIfElse )
        {
            // Range(0, 100) on ints gives 0 to 99; both branches of this block do the same, so the
            // flag does not change its effect.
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
            int i = 0;
            while( i < whileLoopCycleCount ) 
            {
                string text = "538689";
                UnityEngine.Debug.Log(text);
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

        if ( openWhile )
        {
            int i = 0;
            while( i < whileLoopCycleCount ) 
            {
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
                UnityEngine.Debug.Log(369927);
                j++;
            }
        }

        if ( openWhile )
        {
            int j = 0;
            while( j < whileLoopCycleCount ) 
            {
                UnityEngine.Debug.Log(431179);
                j++;
            }
        }

        if ( openWhile )
        {
            int i = 0;
            while( i < whileLoopCycleCount ) 
            {
                int randomValue = UnityEngine.Random.Range(0, 100);
                UnityEngine.Debug.Log(randomValue);
                i++;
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

        if ( openIfElse )
        {
            string text = "276";
            UnityEngine.Debug.Log(text);
        }
        else
        {
            string text = "397424";
            UnityEngine.Debug.Log(text);
        }

        // The result is always 0L and carries nothing from the logging above.
        return 0L;
    }

}
