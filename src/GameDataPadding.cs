/// <summary>
/// Logs a fixed run of values to the Unity console and returns the zero vector. The public static
/// flags and counts are read on every call and decide which blocks run and how long each loop
/// lasts.
/// </summary>
public static class GameDataPadding
{
    /// <summary>
    /// Bounds six of the eight repeated blocks; at 1000 they make 6000 of a call's logs.
    /// </summary>
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;

    /// <summary>
    /// Default total per call is 8002 logs: six for and two while blocks at 1000 each, plus two
    /// if/else logs.
    /// </summary>
    public static UnityEngine.Vector3 Compute()
    {
        if ( openForLoop )
        {
            for ( int i = 0; i < forLoopCycleCount ; i++ )
            {
                // One fresh draw per pass, so 1000 values from 0 to 99 at the default count.
                int randomValue = UnityEngine.Random.Range(0, 100);
                UnityEngine.Debug.Log(randomValue);
            }
        }

        // Both branches log a constant, so openIfElse changes only which value appears.
        if ( openIfElse )
        {
            UnityEngine.Debug.Log(598159);
        }
        else
        {
            UnityEngine.Debug.Log(550098);
        }

        if ( openForLoop )
        {
            for ( int i = 0; i < forLoopCycleCount ; i++ )
            {
                UnityEngine.Debug.Log(148580);
            }
        }

        if ( openIfElse )
        {
            string text = "623333";
            UnityEngine.Debug.Log(text);
        }
        else
        {
            UnityEngine.Debug.Log(373156);
        }

        if ( openForLoop )
        {
            for ( int i = 0; i < forLoopCycleCount ; i++ )
            {
                UnityEngine.Debug.Log(630798);
            }
        }

        if ( openWhile )
        {
            int j = 0;
            while( j < whileLoopCycleCount ) 
            {
                string text = "2592";
                UnityEngine.Debug.Log(text);
                j++;
            }
        }

        if ( openWhile )
        {
            int j = 0;
            while( j < whileLoopCycleCount ) 
            {
                UnityEngine.Debug.Log(946643);
                j++;
            }
        }

        if ( openForLoop )
        {
            for ( int i = 0; i < forLoopCycleCount ; i++ )
            {
                UnityEngine.Debug.Log(880780);
            }
        }

        if ( openForLoop )
        {
            for ( int i = 0; i < forLoopCycleCount ; i++ )
            {
                UnityEngine.Debug.Log(535762);
            }
        }

        if ( openForLoop )
        {
            for ( int i = 0; i < forLoopCycleCount ; i++ )
            {
                UnityEngine.Debug.Log(680411);
            }
        }

        // new Vector3() on the struct gives (0, 0, 0) on every path.
        return new UnityEngine.Vector3();
    }

}
