using UnityEngine;

/// <summary>
/// Filler routine whose output is only log lines. With the default fields it writes 6004 entries
/// per call: four for-loops and two while-loops of 1000 each, plus four single if/else lines.
/// </summary>
public static class Y3001401T5208060 {
    /// <summary>
    /// Always returns null, so a caller gets nothing usable back.
    /// </summary>
    public static object M9076050P7993827TLNMKMBNOJE() {
        // The switches and counts are public static fields, so a change from anywhere affects
        // every later call. A count of zero or less skips its loop entirely.
        if (openForLoop) {
            for (int rawBodyIndex1 = 0; rawBodyIndex1 < forLoopCycleCount; rawBodyIndex1++) {
                string notUsedString2 = "256649";
                Debug.Log(notUsedString2);
            }
        }
        if (openForLoop) {
            for (int rawBodyIndex1 = 0; rawBodyIndex1 < forLoopCycleCount; rawBodyIndex1++) {
                Debug.Log(351239);
            }
        }
        if (openForLoop) {
            for (int rawBodyIndex1 = 0; rawBodyIndex1 < forLoopCycleCount; rawBodyIndex1++) {
                string notUsedString2 = "642156";
                Debug.Log(notUsedString2);
            }
        }
        if (openIfElse) {
            Debug.Log(58614);
        } else {
            // The int overload of Random.Range excludes the upper bound, so this logs a value from
            // 0 to 99.
            int randomInt9 = Random.Range(0, 100);
            Debug.Log(randomInt9);
        }
        if (openIfElse) {
            string notUsedString4 = "842034";
            Debug.Log(notUsedString4);
        } else {
            Debug.Log(869782);
        }
        if (openWhile) {
            int whileCounter25 = 0;
            while (whileCounter25 < whileLoopCycleCount) {
                Debug.Log(498358);
                whileCounter25++;
            }
        }
        if (openIfElse) {
            string notUsedString8 = "910169";
            Debug.Log(notUsedString8);
        } else {
            int randomInt9 = Random.Range(0, 100);
            Debug.Log(randomInt9);
        }
        if (openWhile) {
            int whileCounter14 = 0;
            while (whileCounter14 < whileLoopCycleCount) {
                string notUsedString2 = "661133";
                Debug.Log(notUsedString2);
                whileCounter14++;
            }
        }
        if (openIfElse) {
            string notUsedString8 = "43607";
            Debug.Log(notUsedString8);
        } else {
            int randomInt9 = Random.Range(0, 100);
            Debug.Log(randomInt9);
        }
        if (openForLoop) {
            for (int rawBodyIndex11 = 0; rawBodyIndex11 < forLoopCycleCount; rawBodyIndex11++) {
                int randomInt12 = Random.Range(0, 100);
                Debug.Log(randomInt12);
            }
        }
        return null;
    }
    /// <summary>
    /// Every loop in this class reads this count on each pass, so changing it mid-call alters the
    /// remaining iterations.
    /// </summary>
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;
}
