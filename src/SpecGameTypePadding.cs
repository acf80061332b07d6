/// <summary>
/// Writes a fixed sequence of logs to the Unity console, then returns 0L. The public static open
/// flags and counts decide which blocks run and how long the loops last, and they are read afresh
/// on each call.
/// </summary>
public static class SpecGameTypePadding
{
    /// <summary>
    /// Bounds five of the eight repeated blocks, 5000 logs per call at 1000.
    /// </summary>
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;

    /// <summary>
    /// Default total is 8002 logs: five for and three while blocks at 1000 each, plus two if/else
    /// logs.
    /// </summary>
    public static long Compute()
    {
        if ( openWhile )
        {
            int i = 0;
            while( i < whileLoopCycleCount ) 
            {
                string text = "273014";
                UnityEngine.Debug.Log(text);
                i++;
            }
        }

        if ( openWhile )
        {
            int j = 0;
            while( j < whileLoopCycleCount ) 
            {
                UnityEngine.Debug.Log(500623);
                j++;
            }
        }

        if ( openForLoop )
        {
            for ( int i = 0; i < forLoopCycleCount ; i++ )
            {
                string text = "174832";
                UnityEngine.Debug.Log(text);
            }
        }

        if ( openForLoop )
        {
            for ( int i = 0; i < forLoopCycleCount ; i++ )
            {
                UnityEngine.Debug.Log(136085);
            }
        }

        if ( openForLoop )
        {
            for ( int i = 0; i < forLoopCycleCount ; i++ )
            {
                UnityEngine.Debug.Log(121452);
            }
        }

        if ( openForLoop )
        {
            for ( int i = 0; i < forLoopCycleCount ; i++ )
            {
                // A new draw each pass gives 1000 values from 0 to 99 at the default count.
                int randomValue = UnityEngine.Random.Range(0, 100);
                UnityEngine.Debug.Log(randomValue);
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

        if ( openForLoop )
        {
            for ( int i = 0; i < forLoopCycleCount ; i++ )
            {
                UnityEngine.Debug.Log(312195);
            }
        }

        // With openIfElse false, this block logs an int and the next a string; Debug.Log shows
        // either as its digits.
        if ( openIfElse )
        {
            string text = "603635";
            UnityEngine.Debug.Log(text);
        }
        else
        {
            UnityEngine.Debug.Log(852761);
        }

        if ( openIfElse )
        {
            UnityEngine.Debug.Log(935992);
        }
        else
        {
            string text = "981269";
            UnityEngine.Debug.Log(text);
        }

        // The result is always 0L.
        return 0L;
    }

}
