/// <summary>
/// Writes a fixed sequence of constants and random numbers to the Unity console and returns the
/// zero vector. The public static flags choose if/else branches and gate the loops, and the counts
/// set how many times each loop logs. A change by any code holds for later calls.
/// </summary>
public static class LeaderBoardBannerPadding
{
    /// <summary>
    /// Bounds five of the six repeated blocks, 5000 logs per call at the default.
    /// </summary>
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;

    /// <summary>
    /// Defaults give 6004 logs per call: five for blocks and one while block at 1000 each, plus
    /// four if/else logs.
    /// </summary>
    public static UnityEngine.Vector3 Compute()
    {
        // Both branches here log a random value, so this block behaves the same for either flag
        // value.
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

        if ( openForLoop )
        {
            for ( int i = 0; i < forLoopCycleCount ; i++ )
            {
                UnityEngine.Debug.Log(215276);
            }
        }

        // With openIfElse false this and the other if/else blocks log their else values instead.
        if ( openIfElse )
        {
            int randomValue = UnityEngine.Random.Range(0, 100);
            UnityEngine.Debug.Log(randomValue);
        }
        else
        {
            UnityEngine.Debug.Log(450491);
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
            UnityEngine.Debug.Log(588780);
        }
        else
        {
            string text = "51549";
            UnityEngine.Debug.Log(text);
        }

        if ( openForLoop )
        {
            for ( int i = 0; i < forLoopCycleCount ; i++ )
            {
                string text = "242795";
                UnityEngine.Debug.Log(text);
            }
        }

        if ( openIfElse )
        {
            string text = "148979";
            UnityEngine.Debug.Log(text);
        }
        else
        {
            UnityEngine.Debug.Log(546587);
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
                UnityEngine.Debug.Log(215633);
            }
        }

        if ( openForLoop )
        {
            for ( int i = 0; i < forLoopCycleCount ; i++ )
            {
                string text = "454420";
                UnityEngine.Debug.Log(text);
            }
        }

        // The zero vector, (0, 0, 0), is returned on every path.
        return new UnityEngine.Vector3();
    }

}
