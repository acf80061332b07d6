using UnityEngine;

/// <summary>
/// Logs 8002 lines per call at the defaults: four for-loops and four while-loops of 1000 each, plus
/// two if/else lines.
/// </summary>
public static class F3475823B3405289 {
    /// <summary>
    /// Returns default(Vector3), which is (0, 0, 0).
    /// </summary>
    public static Vector3 T3400437S1933299SNUGUH() {
        // The random branch runs only when openIfElse is false.
        if (openIfElse) {
            string notUsedString0 = "96908";
            Debug.Log(notUsedString0);
        } else {
            int randomInt1 = Random.Range(0, 100);
            Debug.Log(randomInt1);
        }
        if (openForLoop) {
            for (int rawBodyIndex3 = 0; rawBodyIndex3 < forLoopCycleCount; rawBodyIndex3++) {
                string notUsedString5 = "900919";
                Debug.Log(notUsedString5);
            }
        }
        if (openForLoop) {
            for (int rawBodyIndex3 = 0; rawBodyIndex3 < forLoopCycleCount; rawBodyIndex3++) {
                string notUsedString5 = "115041";
                Debug.Log(notUsedString5);
            }
        }
        if (openWhile) {
            int whileCounter30 = 0;
            while (whileCounter30 < whileLoopCycleCount) {
                Debug.Log(432761);
                whileCounter30++;
            }
        }
        if (openWhile) {
            int whileCounter22 = 0;
            while (whileCounter22 < whileLoopCycleCount) {
                // Random.Range(0, 100) yields ints 0 to 99 and advances Unity's shared generator
                // once per pass.
                int randomInt23 = Random.Range(0, 100);
                Debug.Log(randomInt23);
                whileCounter22++;
            }
        }
        if (openWhile) {
            int whileCounter19 = 0;
            while (whileCounter19 < whileLoopCycleCount) {
                string notUsedString21 = "977753";
                Debug.Log(notUsedString21);
                whileCounter19++;
            }
        }
        if (openWhile) {
            int whileCounter16 = 0;
            while (whileCounter16 < whileLoopCycleCount) {
                string notUsedString17 = "300289";
                Debug.Log(notUsedString17);
                whileCounter16++;
            }
        }
        if (openForLoop) {
            for (int rawBodyIndex11 = 0; rawBodyIndex11 < forLoopCycleCount; rawBodyIndex11++) {
                Debug.Log(708326);
            }
        }
        if (openForLoop) {
            for (int rawBodyIndex11 = 0; rawBodyIndex11 < forLoopCycleCount; rawBodyIndex11++) {
                int randomInt12 = Random.Range(0, 100);
                Debug.Log(randomInt12);
            }
        }
        if (openIfElse) {
            Debug.Log(375584);
        } else {
            string notUsedString0 = "745932";
            Debug.Log(notUsedString0);
        }
        return default;
    }
    /// <summary>
    /// The counts are public statics read on every loop test. Zero or less skips the loops, and the
    /// log size scales linearly with them.
    /// </summary>
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;
}
