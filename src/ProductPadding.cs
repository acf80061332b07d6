/// <summary>
/// Logs a fixed run of constants and random numbers to the Unity console and returns the zero
/// vector. Its five public static fields are read on each call: the open flags select if/else
/// branches and enable the loops, and the counts fix loop length.
/// </summary>
public static class ProductPadding
{
    /// <summary>
    /// Bounds five of the seven repeated blocks, so at 1000 it accounts for 5000 logs per call.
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
        // If openIfElse is false, this and the next block log a random value instead of their
        // constant, and the third if/else logs a constant instead.
        if ( openIfElse )
        {
            UnityEngine.Debug.Log(796191);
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
                string text = "706225";
                UnityEngine.Debug.Log(text);
            }
        }

        if ( openIfElse )
        {
            UnityEngine.Debug.Log(491550);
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
                // Fresh draw each pass, 0 to 99, since the int upper bound of Random.Range is
                // excluded.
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
            UnityEngine.Debug.Log(745939);
        }

        if ( openForLoop )
        {
            for ( int i = 0; i < forLoopCycleCount ; i++ )
            {
                string text = "64041";
                UnityEngine.Debug.Log(text);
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
                int randomValue = UnityEngine.Random.Range(0, 100);
                UnityEngine.Debug.Log(randomValue);
            }
        }

        if ( openForLoop )
        {
            for ( int i = 0; i < forLoopCycleCount ; i++ )
            {
                string text = "534946";
                UnityEngine.Debug.Log(text);
            }
        }

        if ( openWhile )
        {
            int i = 0;
            while( i < whileLoopCycleCount ) 
            {
                string text = "157205";
                UnityEngine.Debug.Log(text);
                i++;
            }
        }

        // Every path ends with the zero vector.
        return new UnityEngine.Vector3();
    }

}
