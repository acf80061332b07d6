using UnityEngine;

/// <summary>
/// Filler routine with log output only. At the defaults it logs 7003 lines per call: four
/// while-loops and three for-loops of 1000 each, plus three if/else lines.
/// </summary>
public static class I2435850S8860285 {
    /// <summary>
    /// Returns default(Vector3), which is (0, 0, 0), whatever the switches are set to.
    /// </summary>
    public static Vector3 V9372233Y7416609BJIDDQGFE() {
        // Each while-loop declares its own counter starting at zero, so the blocks never share
        // progress. A whileLoopCycleCount of zero or less logs nothing here.
        if (openWhile) {
            int whileCounter30 = 0;
            while (whileCounter30 < whileLoopCycleCount) {
                string notUsedString2 = "260434";
                Debug.Log(notUsedString2);
                whileCounter30++;
            }
        }
        if (openForLoop) {
            for (int rawBodyIndex3 = 0; rawBodyIndex3 < forLoopCycleCount; rawBodyIndex3++) {
                string notUsedString5 = "438425";
                Debug.Log(notUsedString5);
            }
        }
        if (openForLoop) {
            for (int rawBodyIndex3 = 0; rawBodyIndex3 < forLoopCycleCount; rawBodyIndex3++) {
                // Random.Range(0, 100) on ints yields 0 to 99, so about 1000 random values are
                // logged at the default count.
                int randomInt6 = Random.Range(0, 100);
                Debug.Log(randomInt6);
            }
        }
        if (openForLoop) {
            for (int rawBodyIndex3 = 0; rawBodyIndex3 < forLoopCycleCount; rawBodyIndex3++) {
                string notUsedString5 = "143072";
                Debug.Log(notUsedString5);
            }
        }
        if (openWhile) {
            int whileCounter30 = 0;
            while (whileCounter30 < whileLoopCycleCount) {
                Debug.Log(742340);
                whileCounter30++;
            }
        }
        // When openIfElse is true only the fixed text is logged. The random branch runs only when
        // the switch is false.
        if (openIfElse) {
            string notUsedString9 = "22183";
            Debug.Log(notUsedString9);
        } else {
            int randomInt15 = Random.Range(0, 100);
            Debug.Log(randomInt15);
        }
        if (openWhile) {
            int whileCounter25 = 0;
            while (whileCounter25 < whileLoopCycleCount) {
                Debug.Log(982514);
                whileCounter25++;
            }
        }
        if (openWhile) {
            int whileCounter30 = 0;
            while (whileCounter30 < whileLoopCycleCount) {
                string notUsedString24 = "944551";
                Debug.Log(notUsedString24);
                whileCounter30++;
            }
        }
        if (openIfElse) {
            string notUsedString25 = "244651";
            Debug.Log(notUsedString25);
        } else {
            Debug.Log(771692);
        }
        if (openIfElse) {
            Debug.Log(306337);
        } else {
            string notUsedString15 = "18439";
            Debug.Log(notUsedString15);
        }
        return default;
    }
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;
}
