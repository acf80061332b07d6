using UnityEngine;

/// <summary>
/// Logs 5005 lines per call at the defaults: three while-loops and two for-loops of 1000 each, plus
/// five if/else lines.
/// </summary>
public static class O2521675L6208634 {
    /// <summary>
    /// Always returns 0, the default for long.
    /// </summary>
    public static long P256808S8061470BKZVTNJJ() {
        if (openWhile) {
            int whileCounter22 = 0;
            while (whileCounter22 < whileLoopCycleCount) {
                // The int overload of Random.Range yields 0 to 99. It also advances Unity's shared
                // random state on each call.
                int randomInt23 = Random.Range(0, 100);
                Debug.Log(randomInt23);
                whileCounter22++;
            }
        }
        // Every if/else logs exactly one line whichever branch runs, so openIfElse changes only
        // which values appear, not the count.
        if (openIfElse) {
            Debug.Log(983054);
        } else {
            int randomInt8 = Random.Range(0, 100);
            Debug.Log(randomInt8);
        }
        if (openIfElse) {
            int randomInt11 = Random.Range(0, 100);
            Debug.Log(randomInt11);
        } else {
            Debug.Log(951830);
        }
        if (openForLoop) {
            for (int rawBodyIndex13 = 0; rawBodyIndex13 < forLoopCycleCount; rawBodyIndex13++) {
                string notUsedString15 = "589847";
                Debug.Log(notUsedString15);
            }
        }
        if (openWhile) {
            int whileCounter25 = 0;
            while (whileCounter25 < whileLoopCycleCount) {
                Debug.Log(754980);
                whileCounter25++;
            }
        }
        if (openIfElse) {
            Debug.Log(712271);
        } else {
            int randomInt20 = Random.Range(0, 100);
            Debug.Log(randomInt20);
        }
        if (openWhile) {
            int whileCounter19 = 0;
            while (whileCounter19 < whileLoopCycleCount) {
                string notUsedString13 = "163008";
                Debug.Log(notUsedString13);
                whileCounter19++;
            }
        }
        if (openForLoop) {
            for (int rawBodyIndex3 = 0; rawBodyIndex3 < forLoopCycleCount; rawBodyIndex3++) {
                int randomInt4 = Random.Range(0, 100);
                Debug.Log(randomInt4);
            }
        }
        if (openIfElse) {
            string notUsedString2 = "776136";
            Debug.Log(notUsedString2);
        } else {
            Debug.Log(535670);
        }
        if (openIfElse) {
            int randomInt18 = Random.Range(0, 100);
            Debug.Log(randomInt18);
        } else {
            Debug.Log(255656);
        }
        return default;
    }
    /// <summary>
    /// A count of zero or less makes the matching loops log nothing.
    /// </summary>
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;
}
