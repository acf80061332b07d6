/// <summary>
/// Logs a fixed run of constants and random numbers to the Unity console and returns a null object.
/// Its five public static fields choose if/else branches, gate the loops and set loop lengths, and
/// they are read at each call.
/// </summary>
public static class CacheStorePadding
{
    /// <summary>
    /// Bounds five of the eight repeated blocks; with the default 1000 those give 5000 logs per
    /// call.
    /// </summary>
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;

    /// <summary>
    /// Defaults give 8002 logs per call: five for blocks and three while blocks at 1000 each, plus
    /// two if/else logs.
    /// </summary>
    public static object Compute()
    {
        if ( openForLoop )
        {
            for ( int i = 0; i < forLoopCycleCount ; i++ )
            {
                string text = "355509";
                UnityEngine.Debug.Log(text);
            }
        }

        // If openIfElse is false each if/else here takes its else branch, logging a random value
        // here and a different constant below.
        if ( openIfElse )
        {
            UnityEngine.Debug.Log(851945);
        }
        else
        {
            int randomValue = UnityEngine.Random.Range(0, 100);
            UnityEngine.Debug.Log(randomValue);
        }

        if ( openIfElse )
        {
            string text = "219918";
            UnityEngine.Debug.Log(text);
        }
        else
        {
            string text = "293110";
            UnityEngine.Debug.Log(text);
        }

        if ( openForLoop )
        {
            for ( int i = 0; i < forLoopCycleCount ; i++ )
            {
                string text = "674364";
                UnityEngine.Debug.Log(text);
            }
        }

        // A zero or negative whileLoopCycleCount fails the first test, so this block logs nothing.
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
                int randomValue = UnityEngine.Random.Range(0, 100);
                UnityEngine.Debug.Log(randomValue);
            }
        }

        if ( openWhile )
        {
            int j = 0;
            while( j < whileLoopCycleCount ) 
            {
                UnityEngine.Debug.Log(915947);
                j++;
            }
        }

        if ( openWhile )
        {
            int j = 0;
            while( j < whileLoopCycleCount ) 
            {
                UnityEngine.Debug.Log(941260);
                j++;
            }
        }

        if ( openForLoop )
        {
            for ( int i = 0; i < forLoopCycleCount ; i++ )
            {
                UnityEngine.Debug.Log(529030);
            }
        }

        if ( openForLoop )
        {
            for ( int i = 0; i < forLoopCycleCount ; i++ )
            {
                UnityEngine.Debug.Log(868788);
            }
        }

        // The return is null on every path, so callers must not dereference it.
        return null;
    }

}
