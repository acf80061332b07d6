/*
 * Logs a series of fixed and random values to the Unity console and returns 0 as a long. Flags
 * gate each block and the cycle counts size each loop, so the output depends only on the static
 * fields. The defaults produce 5005 Debug.Log calls: three while loops and two for loops of 1000,
 * plus five if/else entries.
 */
using UnityEngine;

public static class O2521675L6208634 {
    public static long P256808S8061470BKZVTNJJ() {
        if (openWhile) {
            int i = 0;
            while (i < whileLoopCycleCount) {
                Debug.Log(Random.Range(0, 100));
                i++;
            }
        }
        if (openIfElse) {
            Debug.Log(983054);
        } else {
            Debug.Log(Random.Range(0, 100));
        }
        // Here the true branch is random and the false branch fixed, the reverse of the block
        // above.
        if (openIfElse) {
            Debug.Log(Random.Range(0, 100));
        } else {
            Debug.Log(951830);
        }
        if (openForLoop) {
            for (int i = 0; i < forLoopCycleCount; i++) {
                Debug.Log("589847");
            }
        }
        if (openWhile) {
            int i = 0;
            while (i < whileLoopCycleCount) {
                Debug.Log(754980);
                i++;
            }
        }
        if (openIfElse) {
            Debug.Log(712271);
        } else {
            Debug.Log(Random.Range(0, 100));
        }
        if (openWhile) {
            int i = 0;
            while (i < whileLoopCycleCount) {
                Debug.Log("163008");
                i++;
            }
        }
        if (openForLoop) {
            for (int i = 0; i < forLoopCycleCount; i++) {
                Debug.Log(Random.Range(0, 100));
            }
        }
        if (openIfElse) {
            Debug.Log("776136");
        } else {
            Debug.Log(535670);
        }
        if (openIfElse) {
            Debug.Log(Random.Range(0, 100));
        } else {
            Debug.Log(255656);
        }
        return default;
    }
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    /// <summary>
    /// Sizes all three while loops in this method at once.
    /// </summary>
    public static int whileLoopCycleCount = 1000;
}
