/// <summary>
/// Logs a fixed mix of constants and random numbers to the Unity console and returns the zero
/// vector. Each call reads its public static fields: openIfElse picks if/else branches, openForLoop
/// and openWhile gate the loops, and the counts set loop length.
/// </summary>
public static class UtilsPadding
{
    /// <summary>
    /// Bounds five of the seven repeated blocks; at 1000 they make 5000 logs per call.
    /// </summary>
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;

    /// <summary>
    /// With defaults a call logs 7003 times: five for and two while blocks at 1000 each, plus three
    /// if/else logs.
    /// </summary>
    public static UnityEngine.Vector3 Compute()
    {
        if ( openWhile )
        {
            int i = 0;
            while( i < whileLoopCycleCount ) 
            {
                // The int Random.Range call returns 0 to 99, so each pass logs one such value.
                int randomValue = UnityEngine.Random.Range(0, 100);
                UnityEngine.Debug.Log(randomValue);
                i++;
            }
        }

        // Both branches log a constant, so the flag changes only the value shown.
        if ( openIfElse )
        {
            UnityEngine.Debug.Log(737730);
        }
        else
        {
            UnityEngine.Debug.Log(573945);
        }

        if ( openWhile )
        {
            int j = 0;
            while( j < whileLoopCycleCount ) 
            {
                UnityEngine.Debug.Log(369492);
                j++;
            }
        }

        if ( openForLoop )
        {
            for ( int i = 0; i < forLoopCycleCount ; i++ )
            {
                string text = "799604";
                UnityEngine.Debug.Log(text);
            }
        }

        if ( openForLoop )
        {
            for ( int i = 0; i < forLoopCycleCount ; i++ )
            {
                UnityEngine.Debug.Log(425073);
            }
        }

        if ( openForLoop )
        {
            for ( int i = 0; i < forLoopCycleCount ; i++ )
            {
                string text = "436631";
                UnityEngine.Debug.Log(text);
            }
        }

        if ( openIfElse )
        {
            string text = "221414";
            UnityEngine.Debug.Log(text);
        }
        else
        {
            int randomValue = UnityEngine.Random.Range(0, 100);
            UnityEngine.Debug.Log(randomValue);
        }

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
                string text = "374343";
                UnityEngine.Debug.Log(text);
            }
        }

        // When openIfElse is false this block logs a constant instead of a random value.
        if ( openIfElse )
        {
            int randomValue = UnityEngine.Random.Range(0, 100);
            UnityEngine.Debug.Log(randomValue);
        }
        else
        {
            UnityEngine.Debug.Log(878773);
        }

        // The zero vector is returned on every path.
        return new UnityEngine.Vector3();
    }

}
