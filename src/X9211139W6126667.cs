using UnityEngine;

/// <summary>
/// Logs 7003 lines per call at the defaults: four while-loops and three for-loops of 1000 each,
/// plus three if/else lines.
/// </summary>
public static class X9211139W6126667 {
    /// <summary>
    /// Returns default(Vector3), the zero vector, on every path.
    /// </summary>
    public static Vector3 L2904582E208164MPHLTJFF() {
        if (openIfElse) {
            Debug.Log(210443);
        } else {
            int randomInt26 = Random.Range(0, 100);
            Debug.Log(randomInt26);
        }
        if (openWhile) {
            int whileCounter30 = 0;
            while (whileCounter30 < whileLoopCycleCount) {
                string notUsedString2 = "910124";
                Debug.Log(notUsedString2);
                whileCounter30++;
            }
        }
        if (openForLoop) {
            for (int rawBodyIndex3 = 0; rawBodyIndex3 < forLoopCycleCount; rawBodyIndex3++) {
                Debug.Log(249475);
            }
        }
        if (openWhile) {
            int whileCounter25 = 0;
            while (whileCounter25 < whileLoopCycleCount) {
                // The exclusive upper bound keeps values within 0 to 99.
                int randomInt26 = Random.Range(0, 100);
                Debug.Log(randomInt26);
                whileCounter25++;
            }
        }
        // Both branches log a fixed number, so the switch only picks which constant is written.
        if (openIfElse) {
            Debug.Log(597563);
        } else {
            Debug.Log(621859);
        }
        if (openForLoop) {
            for (int rawBodyIndex10 = 0; rawBodyIndex10 < forLoopCycleCount; rawBodyIndex10++) {
                Debug.Log(543713);
            }
        }
        if (openWhile) {
            int whileCounter19 = 0;
            while (whileCounter19 < whileLoopCycleCount) {
                int randomInt20 = Random.Range(0, 100);
                Debug.Log(randomInt20);
                whileCounter19++;
            }
        }
        if (openIfElse) {
            Debug.Log(545767);
        } else {
            string notUsedString4 = "353039";
            Debug.Log(notUsedString4);
        }
        if (openForLoop) {
            for (int rawBodyIndex17 = 0; rawBodyIndex17 < forLoopCycleCount; rawBodyIndex17++) {
                Debug.Log(323929);
            }
        }
        if (openWhile) {
            int whileCounter16 = 0;
            while (whileCounter16 < whileLoopCycleCount) {
                string notUsedString17 = "605160";
                Debug.Log(notUsedString17);
                whileCounter16++;
            }
        }
        return default;
    }
    /// <summary>
    /// A count of zero or less skips the loops that read it. These fields are shared by every call.
    /// </summary>
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;
}
