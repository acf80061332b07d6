using UnityEngine;

/// <summary>
/// Logs 9001 lines per call at the defaults: five while-loops and four for-loops of 1000 each, plus
/// one if/else line.
/// </summary>
public static class S5144592E1251676 {
    /// <summary>
    /// Always returns 0, the int default.
    /// </summary>
    public static int G3837991K9006583VQUAC() {
        // The loop counts are public static fields read on each test. Lowering them shrinks the
        // log proportionally, and zero or less skips the loops entirely.
        if (openForLoop) {
            for (int rawBodyIndex3 = 0; rawBodyIndex3 < forLoopCycleCount; rawBodyIndex3++) {
                string notUsedString5 = "691911";
                Debug.Log(notUsedString5);
            }
        }
        // The random branch runs only when openIfElse is false.
        if (openIfElse) {
            string notUsedString8 = "89014";
            Debug.Log(notUsedString8);
        } else {
            int randomInt9 = Random.Range(0, 100);
            Debug.Log(randomInt9);
        }
        if (openWhile) {
            int whileCounter30 = 0;
            while (whileCounter30 < whileLoopCycleCount) {
                string notUsedString2 = "897693";
                Debug.Log(notUsedString2);
                whileCounter30++;
            }
        }
        if (openWhile) {
            int whileCounter16 = 0;
            while (whileCounter16 < whileLoopCycleCount) {
                // Random.Range(0, 100) on ints gives 0 to 99, so this loop draws 1000 values from
                // Unity's shared generator at the default count.
                int randomInt9 = Random.Range(0, 100);
                Debug.Log(randomInt9);
                whileCounter16++;
            }
        }
        if (openForLoop) {
            for (int rawBodyIndex11 = 0; rawBodyIndex11 < forLoopCycleCount; rawBodyIndex11++) {
                Debug.Log(56770);
            }
        }
        if (openForLoop) {
            for (int rawBodyIndex18 = 0; rawBodyIndex18 < forLoopCycleCount; rawBodyIndex18++) {
                Debug.Log(848769);
            }
        }
        if (openWhile) {
            int whileCounter19 = 0;
            while (whileCounter19 < whileLoopCycleCount) {
                Debug.Log(658797);
                whileCounter19++;
            }
        }
        if (openForLoop) {
            for (int rawBodyIndex3 = 0; rawBodyIndex3 < forLoopCycleCount; rawBodyIndex3++) {
                int randomInt22 = Random.Range(0, 100);
                Debug.Log(randomInt22);
            }
        }
        if (openWhile) {
            int whileCounter9 = 0;
            while (whileCounter9 < whileLoopCycleCount) {
                int randomInt22 = Random.Range(0, 100);
                Debug.Log(randomInt22);
                whileCounter9++;
            }
        }
        if (openWhile) {
            int whileCounter5 = 0;
            while (whileCounter5 < whileLoopCycleCount) {
                int randomInt33 = Random.Range(0, 100);
                Debug.Log(randomInt33);
                whileCounter5++;
            }
        }
        return default;
    }
    /// <summary>
    /// Changing this affects all four for-loops in this class at once.
    /// </summary>
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;
}
