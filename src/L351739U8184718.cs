using UnityEngine;

/// <summary>
/// Logs 8002 lines per call at the defaults: five while-loops and three for-loops of 1000 each,
/// plus two if/else lines. No result depends on them.
/// </summary>
public static class L351739U8184718 {
    /// <summary>
    /// Always returns null.
    /// </summary>
    public static object O1586842W4261645BOCKWV() {
        // The switch fields are mutable statics shared by every call, so clearing openWhile
        // removes five of the eight loops at once.
        if (openWhile) {
            int whileCounter30 = 0;
            while (whileCounter30 < whileLoopCycleCount) {
                string notUsedString2 = "54703";
                Debug.Log(notUsedString2);
                whileCounter30++;
            }
        }
        if (openForLoop) {
            for (int rawBodyIndex3 = 0; rawBodyIndex3 < forLoopCycleCount; rawBodyIndex3++) {
                Debug.Log(142913);
            }
        }
        if (openForLoop) {
            for (int rawBodyIndex3 = 0; rawBodyIndex3 < forLoopCycleCount; rawBodyIndex3++) {
                Debug.Log(21739);
            }
        }
        if (openWhile) {
            int whileCounter25 = 0;
            while (whileCounter25 < whileLoopCycleCount) {
                string notUsedString8 = "605076";
                Debug.Log(notUsedString8);
                whileCounter25++;
            }
        }
        if (openWhile) {
            int whileCounter13 = 0;
            while (whileCounter13 < whileLoopCycleCount) {
                // The upper bound 100 is exclusive, giving values 0 to 99.
                int randomInt9 = Random.Range(0, 100);
                Debug.Log(randomInt9);
                whileCounter13++;
            }
        }
        if (openForLoop) {
            for (int rawBodyIndex11 = 0; rawBodyIndex11 < forLoopCycleCount; rawBodyIndex11++) {
                int randomInt6 = Random.Range(0, 100);
                Debug.Log(randomInt6);
            }
        }
        // Both branches log a fixed number, so the switch only changes which constant appears.
        if (openIfElse) {
            Debug.Log(995117);
        } else {
            Debug.Log(709667);
        }
        if (openWhile) {
            int whileCounter30 = 0;
            while (whileCounter30 < whileLoopCycleCount) {
                int randomInt22 = Random.Range(0, 100);
                Debug.Log(randomInt22);
                whileCounter30++;
            }
        }
        if (openWhile) {
            int whileCounter16 = 0;
            while (whileCounter16 < whileLoopCycleCount) {
                int randomInt9 = Random.Range(0, 100);
                Debug.Log(randomInt9);
                whileCounter16++;
            }
        }
        if (openIfElse) {
            Debug.Log(877805);
        } else {
            int randomInt22 = Random.Range(0, 100);
            Debug.Log(randomInt22);
        }
        return null;
    }
    /// <summary>
    /// Zero or negative counts skip the for-loops. Only the flags and counts shape the log.
    /// </summary>
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;
}
