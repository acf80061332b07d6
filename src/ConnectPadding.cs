/// <summary>
/// Logs a fixed run of constants and random numbers to the Unity console and returns null. Each
/// call reads its public static fields: openIfElse picks the branch of each of the five if/else
/// blocks, openForLoop and openWhile gate the loops, and the counts set their length.
/// </summary>
public static class ConnectPadding
{
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    /// <summary>
    /// Bounds the three while blocks; at 1000 they give 3000 logs per call.
    /// </summary>
    public static int whileLoopCycleCount = 1000;

    /// <summary>
    /// With defaults one call makes 5005 logs: two for and three while blocks at 1000 each, plus
    /// five if/else logs.
    /// </summary>
    public static string Compute()
    {
        if ( openForLoop )
        {
            for ( int i = 0; i < forLoopCycleCount ; i++ )
            {
                // Random.Range(0, 100) on ints never returns 100, so each pass logs 0 to 99.
                int randomValue = UnityEngine.Random.Range(0, 100);
                UnityEngine.Debug.Log(randomValue);
            }
        }

        if ( openIfElse )
        {
            string text = "195158";
            UnityEngine.Debug.Log(text);
        }
        else
        {
            int randomValue = UnityEngine.Random.Range(0, 100);
            UnityEngine.Debug.Log(randomValue);
        }

        // With openIfElse false this block logs a constant instead of a random value, and the
        // block above swaps the other way.
        if ( openIfElse )
        {
            int randomValue = UnityEngine.Random.Range(0, 100);
            UnityEngine.Debug.Log(randomValue);
        }
        else
        {
            UnityEngine.Debug.Log(971279);
        }

        if ( openIfElse )
        {
            UnityEngine.Debug.Log(120668);
        }
        else
        {
            string text = "710826";
            UnityEngine.Debug.Log(text);
        }

        if ( openForLoop )
        {
            for ( int i = 0; i < forLoopCycleCount ; i++ )
            {
                int randomValue = UnityEngine.Random.Range(0, 100);
                UnityEngine.Debug.Log(randomValue);
            }
        }

        // Both branches log a constant, so only the value logged depends on the flag.
        if ( openIfElse )
        {
            UnityEngine.Debug.Log(453234);
        }
        else
        {
            UnityEngine.Debug.Log(334400);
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

        if ( openIfElse )
        {
            string text = "588653";
            UnityEngine.Debug.Log(text);
        }
        else
        {
            string text = "689221";
            UnityEngine.Debug.Log(text);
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
            int j = 0;
            while( j < whileLoopCycleCount ) 
            {
                UnityEngine.Debug.Log(797926);
                j++;
            }
        }

        // Always null.
        return null;
    }

}
