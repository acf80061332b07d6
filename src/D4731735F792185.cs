using UnityEngine;

/// <summary>
/// Logs 7003 lines per call at the defaults: four while-loops and three for-loops of 1000 each,
/// plus three if/else lines.
/// </summary>
public static class D4731735F792185 {
    /// <summary>
    /// Always returns null.
    /// </summary>
    public static object E5878497C4617054SXBPEPLIPW() {
        if (openIfElse) {
            string notUsedString26 = "988996";
            Debug.Log(notUsedString26);
        } else {
            Debug.Log(160537);
        }
        // Both branches draw one random value, so the switch does not change how many draws are
        // taken from Unity's generator here.
        if (openIfElse) {
            int randomInt27 = Random.Range(0, 100);
            Debug.Log(randomInt27);
        } else {
            int randomInt35 = Random.Range(0, 100);
            Debug.Log(randomInt35);
        }
        if (openIfElse) {
            string notUsedString34 = "421637";
            Debug.Log(notUsedString34);
        } else {
            int randomInt35 = Random.Range(0, 100);
            Debug.Log(randomInt35);
        }
        if (openForLoop) {
            for (int rawBodyIndex11 = 0; rawBodyIndex11 < forLoopCycleCount; rawBodyIndex11++) {
                // The int bound 100 is exclusive, giving 0 to 99 per logged value.
                int randomInt12 = Random.Range(0, 100);
                Debug.Log(randomInt12);
            }
        }
        if (openWhile) {
            int whileCounter30 = 0;
            while (whileCounter30 < whileLoopCycleCount) {
                string notUsedString2 = "50240";
                Debug.Log(notUsedString2);
                whileCounter30++;
            }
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
                Debug.Log(451058);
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
        if (openForLoop) {
            for (int rawBodyIndex17 = 0; rawBodyIndex17 < forLoopCycleCount; rawBodyIndex17++) {
                Debug.Log(420311);
            }
        }
        if (openWhile) {
            int whileCounter16 = 0;
            while (whileCounter16 < whileLoopCycleCount) {
                string notUsedString21 = "887625";
                Debug.Log(notUsedString21);
                whileCounter16++;
            }
        }
        return null;
    }
    /// <summary>
    /// These public static counts and flags are shared by all calls. A count of zero or less
    /// disables the matching loops.
    /// </summary>
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;
}
