using UnityEngine;

/// <summary>
/// Logs 8002 lines per call at the defaults: seven while-loops and one for-loop of 1000 each, plus
/// two if/else lines.
/// </summary>
public static class M361817D1124868 {
    /// <summary>
    /// Always returns 0, the default int.
    /// </summary>
    public static int S5659200Z653228CUPHMR() {
        // Seven of the eight loops depend on openWhile, so setting it false cuts the output to
        // 1002 lines.
        if (openWhile) {
            int whileCounter30 = 0;
            while (whileCounter30 < whileLoopCycleCount) {
                string notUsedString2 = "815133";
                Debug.Log(notUsedString2);
                whileCounter30++;
            }
        }
        if (openWhile) {
            int whileCounter22 = 0;
            while (whileCounter22 < whileLoopCycleCount) {
                // Values lie in 0 to 99 because the int upper bound is exclusive. Four such loops
                // draw 4000 values from the shared generator.
                int randomInt23 = Random.Range(0, 100);
                Debug.Log(randomInt23);
                whileCounter22++;
            }
        }
        if (openWhile) {
            int whileCounter19 = 0;
            while (whileCounter19 < whileLoopCycleCount) {
                string notUsedString21 = "673728";
                Debug.Log(notUsedString21);
                whileCounter19++;
            }
        }
        if (openWhile) {
            int whileCounter16 = 0;
            while (whileCounter16 < whileLoopCycleCount) {
                Debug.Log(857598);
                whileCounter16++;
            }
        }
        if (openWhile) {
            int whileCounter13 = 0;
            while (whileCounter13 < whileLoopCycleCount) {
                int randomInt14 = Random.Range(0, 100);
                Debug.Log(randomInt14);
                whileCounter13++;
            }
        }
        // Only the fixed text runs while openIfElse stays true.
        if (openIfElse) {
            string notUsedString20 = "984583";
            Debug.Log(notUsedString20);
        } else {
            Debug.Log(346894);
        }
        if (openWhile) {
            int whileCounter5 = 0;
            while (whileCounter5 < whileLoopCycleCount) {
                int randomInt6 = Random.Range(0, 100);
                Debug.Log(randomInt6);
                whileCounter5++;
            }
        }
        if (openForLoop) {
            for (int rawBodyIndex3 = 0; rawBodyIndex3 < forLoopCycleCount; rawBodyIndex3++) {
                Debug.Log(911410);
            }
        }
        if (openWhile) {
            int whileCounter25 = 0;
            while (whileCounter25 < whileLoopCycleCount) {
                int randomInt32 = Random.Range(0, 100);
                Debug.Log(randomInt32);
                whileCounter25++;
            }
        }
        if (openIfElse) {
            string notUsedString31 = "479693";
            Debug.Log(notUsedString31);
        } else {
            Debug.Log(595722);
        }
        return default;
    }
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    /// <summary>
    /// A while count of zero or less means no iterations in any of the seven while-loops.
    /// </summary>
    public static int whileLoopCycleCount = 1000;
}
