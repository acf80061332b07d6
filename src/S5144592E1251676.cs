/*
 * Produces a long run of Unity console entries and returns 0 as an int, reading nothing but its
 * own static fields. Four for loops and five while loops each write their full count of entries
 * when their flag is true, and one if/else block adds a single entry. With the defaults that comes
 * to 9001 Debug.Log calls.
 */
using UnityEngine;

public static class S5144592E1251676 {
    public static int G3837991K9006583VQUAC() {
        if (openForLoop) {
            for (int i = 0; i < forLoopCycleCount; i++) {
                Debug.Log("691911");
            }
        }
        if (openIfElse) {
            Debug.Log("89014");
        } else {
            Debug.Log(Random.Range(0, 100));
        }
        if (openWhile) {
            int i = 0;
            while (i < whileLoopCycleCount) {
                Debug.Log("897693");
                i++;
            }
        }
        // Four loops in this method log Random.Range(0, 100), each call an int from 0 to 99; the
        // other loops each repeat one literal.
        if (openWhile) {
            int i = 0;
            while (i < whileLoopCycleCount) {
                Debug.Log(Random.Range(0, 100));
                i++;
            }
        }
        if (openForLoop) {
            for (int i = 0; i < forLoopCycleCount; i++) {
                Debug.Log(56770);
            }
        }
        if (openForLoop) {
            for (int i = 0; i < forLoopCycleCount; i++) {
                Debug.Log(848769);
            }
        }
        if (openWhile) {
            int i = 0;
            while (i < whileLoopCycleCount) {
                Debug.Log(658797);
                i++;
            }
        }
        if (openForLoop) {
            for (int i = 0; i < forLoopCycleCount; i++) {
                Debug.Log(Random.Range(0, 100));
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
                Debug.Log(Random.Range(0, 100));
                i++;
            }
        }
        return default;
    }
    /// <summary>
    /// Drives the four for blocks; at 1000 they contribute 4000 entries.
    /// </summary>
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;
}
