/// <summary>
/// Writes a fixed run of numbers and digit strings to the Unity console, then returns null, and
/// takes no input. Public static flags pick the branch of each if/else block and switch the
/// repeated for and while blocks on or off. Two counts set how often those blocks log. Any code can
/// change these fields, and the change holds for every later call.
/// </summary>
public static class AccountManagerPadding
{
    /// <summary>
    /// Iterations per for block; zero or a negative value makes those blocks log nothing.
    /// </summary>
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;

    /// <summary>
    /// With the defaults one call logs 4006 times: three for blocks and one while block at 1000
    /// each, plus one log from each of six if/else blocks.
    /// </summary>
    public static string Compute()
    {
        if ( openIfElse )
        {
            // The int overload of Random.Range excludes its upper bound, so this logs a value from
            // 0 to 99.
            int randomValue = UnityEngine.Random.Range(0, 100);
            UnityEngine.Debug.Log(randomValue);
        }
        else
        {
            // Reached only when openIfElse is false, and then every if/else here takes its else
            // branch.
            UnityEngine.Debug.Log(446807);
        }

        if ( openIfElse )
        {
            string text = "292210";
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
                string text = "352406";
                UnityEngine.Debug.Log(text);
            }
        }

        if ( openIfElse )
        {
            int randomValue = UnityEngine.Random.Range(0, 100);
            UnityEngine.Debug.Log(randomValue);
        }
        else
        {
            UnityEngine.Debug.Log(360436);
        }

        if ( openForLoop )
        {
            for ( int i = 0; i < forLoopCycleCount ; i++ )
            {
                string text = "741327";
                UnityEngine.Debug.Log(text);
            }
        }

        if ( openWhile )
        {
            int j = 0;
            while( j < whileLoopCycleCount ) 
            {
                UnityEngine.Debug.Log(970000);
                j++;
            }
        }

        if ( openForLoop )
        {
            for ( int i = 0; i < forLoopCycleCount ; i++ )
            {
                UnityEngine.Debug.Log(220207);
            }
        }

        if ( openIfElse )
        {
            string text = "187029";
            UnityEngine.Debug.Log(text);
        }
        else
        {
            string text = "391335";
            UnityEngine.Debug.Log(text);
        }

        if ( openIfElse )
        {
            string text = "906503";
            UnityEngine.Debug.Log(text);
        }
        else
        {
            string text = "737668";
            UnityEngine.Debug.Log(text);
        }

        if ( openIfElse )
        {
            UnityEngine.Debug.Log(99835);
        }
        else
        {
            int randomValue = UnityEngine.Random.Range(0, 100);
            UnityEngine.Debug.Log(randomValue);
        }

        return null;
    }

}
