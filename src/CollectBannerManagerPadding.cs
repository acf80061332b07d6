/// <summary>
/// Logs a fixed series of constants and random numbers to the Unity console and returns null as a
/// string. Public static flags decide which if/else branches run and whether the loops run at all,
/// and the two counts decide loop length. Any caller's change carries over to later calls.
/// </summary>
public static class CollectBannerManagerPadding
{
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    /// <summary>
    /// Sets the length of the three while blocks, 3000 logs per call at the default.
    /// </summary>
    public static int whileLoopCycleCount = 1000;

    /// <summary>
    /// With the defaults a call logs 6004 times: three for and three while blocks at 1000 each,
    /// plus four if/else logs.
    /// </summary>
    public static string Compute()
    {
        if ( openForLoop )
        {
            for ( int i = 0; i < forLoopCycleCount ; i++ )
            {
                int randomValue = UnityEngine.Random.Range(0, 100);
                UnityEngine.Debug.Log(randomValue);
            }
        }

        if ( openForLoop )
        {
            for ( int i = 0; i < forLoopCycleCount ; i++ )
            {
                UnityEngine.Debug.Log(14984);
            }
        }

        if ( openWhile )
        {
            int j = 0;
            while( j < whileLoopCycleCount ) 
            {
                string text = "430184";
                UnityEngine.Debug.Log(text);
                j++;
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

        // Both branches here log a random 0 to 99 value, so the flag does not alter this block.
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
                string text = "374974";
                UnityEngine.Debug.Log(text);
                j++;
            }
        }

        // When openIfElse is false this and the other if/else blocks log their else constants
        // instead.
        if ( openIfElse )
        {
            string text = "74688";
            UnityEngine.Debug.Log(text);
        }
        else
        {
            UnityEngine.Debug.Log(953332);
        }

        if ( openIfElse )
        {
            string text = "37125";
            UnityEngine.Debug.Log(text);
        }
        else
        {
            string text = "545888";
            UnityEngine.Debug.Log(text);
        }

        if ( openWhile )
        {
            int i = 0;
            while( i < whileLoopCycleCount ) 
            {
                string text = "893162";
                UnityEngine.Debug.Log(text);
                i++;
            }
        }

        if ( openIfElse )
        {
            string text = "378760";
            UnityEngine.Debug.Log(text);
        }
        else
        {
            UnityEngine.Debug.Log(411608);
        }

        // Null is returned on every path.
        return null;
    }

}
