/*
 * Logs a long series of console entries and returns default, the zero Vector3. The flags
 * openForLoop, openWhile and openIfElse gate each block, and the two cycle counts set how many
 * entries each loop writes. With the defaults the call makes 8002 Debug.Log calls: four for loops
 * and four while loops of 1000, plus one entry from each of two if/else blocks.
 */
using UnityEngine;

public static class F3475823B3405289 {
    public static Vector3 T3400437S1933299SNUGUH() {
        if (openIfElse) {
            Debug.Log("96908");
        } else {
            Debug.Log(Random.Range(0, 100));
        }
        if (openForLoop) {
            for (int i = 0; i < forLoopCycleCount; i++) {
                Debug.Log("900919");
            }
        }
        if (openForLoop) {
            for (int i = 0; i < forLoopCycleCount; i++) {
                Debug.Log("115041");
            }
        }
        if (openWhile) {
            int i = 0;
            while (i < whileLoopCycleCount) {
                Debug.Log(432761);
                i++;
            }
        }
        if (openWhile) {
            int i = 0;
            while (i < whileLoopCycleCount) {
                Debug.Log(Random.Range(0, 100));
                i++;
            }
        }
        if (openWhile) {
            int i = 0;
            while (i < whileLoopCycleCount) {
                Debug.Log("977753");
                i++;
            }
        }
        if (openWhile) {
            int i = 0;
            while (i < whileLoopCycleCount) {
                Debug.Log("300289");
                i++;
            }
        }
        if (openForLoop) {
            for (int i = 0; i < forLoopCycleCount; i++) {
                Debug.Log(708326);
            }
        }
        if (openForLoop) {
            for (int i = 0; i < forLoopCycleCount; i++) {
                Debug.Log(Random.Range(0, 100));
            }
        }
        // While openIfElse is true only the first branch runs, so this block logs the int rather
        // than the string.
        if (openIfElse) {
            Debug.Log(375584);
        } else {
            Debug.Log("745932");
        }
        return default;
    }
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    /// <summary>
    /// Bounds every while loop here, so changing it before the call scales four blocks at once.
    /// </summary>
    public static int whileLoopCycleCount = 1000;
}
