using UnityEngine;

/// <summary>
/// Logs 10000 lines per call at the defaults: seven for-loops and three while-loops of 1000 each.
/// openIfElse is never read in this method.
/// </summary>
public static class J515843C3879060 {
    /// <summary>
    /// Returns default(Vector3), the zero vector.
    /// </summary>
    public static Vector3 S7708473X7548031ULZJZDDQEGRMZP() {
        // All seven for-loops read forLoopCycleCount, so it controls 7000 of the 10000 lines. Zero
        // or less removes them.
        if (openForLoop) {
            for (int rawBodyIndex11 = 0; rawBodyIndex11 < forLoopCycleCount; rawBodyIndex11++) {
                // Random.Range with ints returns 0 to 99.
                int randomInt12 = Random.Range(0, 100);
                Debug.Log(randomInt12);
            }
        }
        if (openForLoop) {
            for (int rawBodyIndex11 = 0; rawBodyIndex11 < forLoopCycleCount; rawBodyIndex11++) {
                Debug.Log(360216);
            }
        }
        if (openForLoop) {
            for (int rawBodyIndex11 = 0; rawBodyIndex11 < forLoopCycleCount; rawBodyIndex11++) {
                Debug.Log(52473);
            }
        }
        if (openForLoop) {
            for (int rawBodyIndex11 = 0; rawBodyIndex11 < forLoopCycleCount; rawBodyIndex11++) {
                Debug.Log(131602);
            }
        }
        if (openForLoop) {
            for (int rawBodyIndex11 = 0; rawBodyIndex11 < forLoopCycleCount; rawBodyIndex11++) {
                string notUsedString14 = "507517";
                Debug.Log(notUsedString14);
            }
        }
        if (openWhile) {
            int whileCounter22 = 0;
            while (whileCounter22 < whileLoopCycleCount) {
                Debug.Log(102409);
                whileCounter22++;
            }
        }
        if (openForLoop) {
            for (int rawBodyIndex11 = 0; rawBodyIndex11 < forLoopCycleCount; rawBodyIndex11++) {
                Debug.Log(948862);
            }
        }
        if (openForLoop) {
            for (int rawBodyIndex10 = 0; rawBodyIndex10 < forLoopCycleCount; rawBodyIndex10++) {
                string notUsedString12 = "119021";
                Debug.Log(notUsedString12);
            }
        }
        if (openWhile) {
            int whileCounter19 = 0;
            while (whileCounter19 < whileLoopCycleCount) {
                string notUsedString20 = "426165";
                Debug.Log(notUsedString20);
                whileCounter19++;
            }
        }
        if (openWhile) {
            int whileCounter16 = 0;
            while (whileCounter16 < whileLoopCycleCount) {
                string notUsedString17 = "839103";
                Debug.Log(notUsedString17);
                whileCounter16++;
            }
        }
        return default;
    }
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    /// <summary>
    /// Changing this flag has no effect on the method above.
    /// </summary>
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;
}
