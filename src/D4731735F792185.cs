/*
 * Writes a fixed run of entries to the Unity console and returns null, with no other effect. The
 * method steps through its blocks in order. Each block is gated by one of the class's public
 * static flags, and each loop is sized by a count field. With the defaults that is 7003 log calls:
 * three from if/else blocks and seven loops of 1000 each.
 */
using UnityEngine;

public static class D4731735F792185 {
    public static object E5878497C4617054SXBPEPLIPW() {
        if (openIfElse) {
            Debug.Log("988996");
        } else {
            Debug.Log(160537);
        }
        if (openIfElse) {
            // Both branches draw Random.Range(0, 100). With int arguments the upper bound is
            // exclusive, so each value is 0 to 99.
            Debug.Log(Random.Range(0, 100));
        } else {
            Debug.Log(Random.Range(0, 100));
        }
        if (openIfElse) {
            Debug.Log("421637");
        } else {
            Debug.Log(Random.Range(0, 100));
        }
        if (openForLoop) {
            for (int i = 0; i < forLoopCycleCount; i++) {
                Debug.Log(Random.Range(0, 100));
            }
        }
        if (openWhile) {
            int i = 0;
            while (i < whileLoopCycleCount) {
                Debug.Log("50240");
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
        if (openForLoop) {
            for (int i = 0; i < forLoopCycleCount; i++) {
                Debug.Log(451058);
            }
        }
        if (openWhile) {
            int i = 0;
            while (i < whileLoopCycleCount) {
                Debug.Log(Random.Range(0, 100));
                i++;
            }
        }
        if (openForLoop) {
            for (int i = 0; i < forLoopCycleCount; i++) {
                Debug.Log(420311);
            }
        }
        if (openWhile) {
            int i = 0;
            while (i < whileLoopCycleCount) {
                Debug.Log("887625");
                i++;
            }
        }
        return null;
    }
    /// <summary>
    /// Sets the iterations for each for block. Zero or a negative value makes those blocks log
    /// nothing.
    /// </summary>
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;
}
