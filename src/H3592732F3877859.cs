using UnityEngine;

/// <summary>
/// Logs 7003 lines per call at the defaults: four while-loops and three for-loops of 1000 each,
/// plus three if/else lines.
/// </summary>
public static class H3592732F3877859 {
    /// <summary>
    /// The result is always 0, the default for long.
    /// </summary>
    public static long M8858968K1239658JHVDZFACDJH() {
        // Loop counts are read from public static fields on every test, so changing them affects
        // all later calls. A value of zero or less means no iterations.
        if (openForLoop) {
            for (int rawBodyIndex3 = 0; rawBodyIndex3 < forLoopCycleCount; rawBodyIndex3++) {
                Debug.Log(484527);
            }
        }
        if (openWhile) {
            int whileCounter30 = 0;
            while (whileCounter30 < whileLoopCycleCount) {
                string notUsedString2 = "660036";
                Debug.Log(notUsedString2);
                whileCounter30++;
            }
        }
        if (openIfElse) {
            Debug.Log(78271);
        } else {
            Debug.Log(366378);
        }
        if (openIfElse) {
            string notUsedString8 = "945522";
            Debug.Log(notUsedString8);
        } else {
            // Reached only when openIfElse is false, and logs an int from 0 to 99 because the
            // upper bound is exclusive.
            int randomInt9 = Random.Range(0, 100);
            Debug.Log(randomInt9);
        }
        if (openWhile) {
            int whileCounter25 = 0;
            while (whileCounter25 < whileLoopCycleCount) {
                Debug.Log(628294);
                whileCounter25++;
            }
        }
        if (openForLoop) {
            for (int rawBodyIndex3 = 0; rawBodyIndex3 < forLoopCycleCount; rawBodyIndex3++) {
                string notUsedString2 = "14627";
                Debug.Log(notUsedString2);
            }
        }
        if (openWhile) {
            int whileCounter30 = 0;
            while (whileCounter30 < whileLoopCycleCount) {
                string notUsedString2 = "303150";
                Debug.Log(notUsedString2);
                whileCounter30++;
            }
        }
        if (openIfElse) {
            string notUsedString8 = "792806";
            Debug.Log(notUsedString8);
        } else {
            Debug.Log(441285);
        }
        if (openForLoop) {
            for (int rawBodyIndex11 = 0; rawBodyIndex11 < forLoopCycleCount; rawBodyIndex11++) {
                Debug.Log(341940);
            }
        }
        if (openWhile) {
            int whileCounter14 = 0;
            while (whileCounter14 < whileLoopCycleCount) {
                string notUsedString2 = "144023";
                Debug.Log(notUsedString2);
                whileCounter14++;
            }
        }
        return default;
    }
    /// <summary>
    /// Changing a count scales the log volume linearly. For example, 10 instead of 1000 cuts a call
    /// to 73 lines.
    /// </summary>
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;
}
