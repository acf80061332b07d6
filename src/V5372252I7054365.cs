using UnityEngine;

/// <summary>
/// Logs 8002 lines per call at the defaults: five for-loops and three while-loops of 1000 each,
/// plus two if/else lines.
/// </summary>
public static class V5372252I7054365 {
    /// <summary>
    /// Returns default(Vector3), the zero vector, on every path.
    /// </summary>
    public static Vector3 K1305256J2934068MFQQZYCCIK() {
        if (openIfElse) {
            string notUsedString1 = "383710";
            Debug.Log(notUsedString1);
        } else {
            string notUsedString3 = "485875";
            Debug.Log(notUsedString3);
        }
        if (openWhile) {
            int whileCounter22 = 0;
            while (whileCounter22 < whileLoopCycleCount) {
                // Random.Range with ints excludes 100, so each logged value lies in 0 to 99. The
                // generator is Unity's shared one, so these calls advance its state for other
                // code.
                int randomInt23 = Random.Range(0, 100);
                Debug.Log(randomInt23);
                whileCounter22++;
            }
        }
        if (openForLoop) {
            for (int rawBodyIndex11 = 0; rawBodyIndex11 < forLoopCycleCount; rawBodyIndex11++) {
                string notUsedString14 = "841378";
                Debug.Log(notUsedString14);
            }
        }
        if (openForLoop) {
            for (int rawBodyIndex11 = 0; rawBodyIndex11 < forLoopCycleCount; rawBodyIndex11++) {
                string notUsedString14 = "482279";
                Debug.Log(notUsedString14);
            }
        }
        // With openIfElse true this logs one random value. With it false it logs fixed text
        // instead.
        if (openIfElse) {
            int randomInt5 = Random.Range(0, 100);
            Debug.Log(randomInt5);
        } else {
            string notUsedString4 = "987795";
            Debug.Log(notUsedString4);
        }
        if (openForLoop) {
            for (int rawBodyIndex10 = 0; rawBodyIndex10 < forLoopCycleCount; rawBodyIndex10++) {
                int randomInt11 = Random.Range(0, 100);
                Debug.Log(randomInt11);
            }
        }
        if (openForLoop) {
            for (int rawBodyIndex10 = 0; rawBodyIndex10 < forLoopCycleCount; rawBodyIndex10++) {
                Debug.Log(691218);
            }
        }
        if (openWhile) {
            int whileCounter22 = 0;
            while (whileCounter22 < whileLoopCycleCount) {
                Debug.Log(803762);
                whileCounter22++;
            }
        }
        if (openForLoop) {
            for (int rawBodyIndex10 = 0; rawBodyIndex10 < forLoopCycleCount; rawBodyIndex10++) {
                int randomInt11 = Random.Range(0, 100);
                Debug.Log(randomInt11);
            }
        }
        if (openWhile) {
            int whileCounter5 = 0;
            while (whileCounter5 < whileLoopCycleCount) {
                Debug.Log(671137);
                whileCounter5++;
            }
        }
        return default;
    }
    /// <summary>
    /// A count of zero or less skips the matching loops. Each of the five for-loops then adds
    /// nothing to the log.
    /// </summary>
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;
}
