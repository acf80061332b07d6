/*
 * Writes mostly single console entries through seven if/else blocks, plus three loops, then
 * returns 0. Since openIfElse defaults to true, each if/else block logs its first branch; flipping
 * the flag selects the second branch in all seven at once. The defaults give 3007 log calls: one
 * for loop and two while loops of 1000, plus seven single entries.
 */
using UnityEngine;

public static class N5718351G6402756 {
    public static int V7302440F9898214VMLRCZZJ() {
        if (openIfElse) {
            Debug.Log(352854);
        } else {
            Debug.Log("40076");
        }
        // The true branch logs a random draw from 0 to 99, and the false branch logs a fixed int.
        if (openIfElse) {
            Debug.Log(Random.Range(0, 100));
        } else {
            Debug.Log(924095);
        }
        if (openIfElse) {
            Debug.Log("897663");
        } else {
            Debug.Log("5470");
        }
        if (openIfElse) {
            Debug.Log(45347);
        } else {
            Debug.Log(Random.Range(0, 100));
        }
        // This loop's 1000 entries are random, while each of the two while loops repeats one
        // string.
        if (openForLoop) {
            for (int i = 0; i < forLoopCycleCount; i++) {
                Debug.Log(Random.Range(0, 100));
            }
        }
        if (openWhile) {
            int i = 0;
            while (i < whileLoopCycleCount) {
                Debug.Log("535834");
                i++;
            }
        }
        if (openIfElse) {
            Debug.Log("764590");
        } else {
            Debug.Log("747180");
        }
        if (openIfElse) {
            Debug.Log("794430");
        } else {
            Debug.Log("87685");
        }
        if (openWhile) {
            int i = 0;
            while (i < whileLoopCycleCount) {
                Debug.Log("684830");
                i++;
            }
        }
        if (openIfElse) {
            Debug.Log("613519");
        } else {
            Debug.Log("92495");
        }
        return default;
    }
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;
}
