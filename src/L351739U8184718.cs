/*
 * Sends a sequence of fixed and random values to the Unity console and returns null. Five while
 * loops and three for loops each run their count of iterations when their flag is set, and two
 * if/else blocks add one entry apiece. At the defaults that totals 8002 Debug.Log calls. The
 * method takes no inputs, so its output depends only on the class's public static fields.
 */
using UnityEngine;

public static class L351739U8184718 {
    public static object O1586842W4261645BOCKWV() {
        if (openWhile) {
            int i = 0;
            while (i < whileLoopCycleCount) {
                Debug.Log("54703");
                i++;
            }
        }
        if (openForLoop) {
            for (int i = 0; i < forLoopCycleCount; i++) {
                Debug.Log(142913);
            }
        }
        if (openForLoop) {
            for (int i = 0; i < forLoopCycleCount; i++) {
                Debug.Log(21739);
            }
        }
        if (openWhile) {
            int i = 0;
            while (i < whileLoopCycleCount) {
                Debug.Log("605076");
                i++;
            }
        }
        // Four loops here log Random.Range(0, 100) on every iteration, giving values from 0 to 99
        // that change from run to run.
        if (openWhile) {
            int i = 0;
            while (i < whileLoopCycleCount) {
                Debug.Log(Random.Range(0, 100));
                i++;
            }
        }
        if (openForLoop) {
            for (int i = 0; i < forLoopCycleCount; i++) {
                Debug.Log(Random.Range(0, 100));
            }
        }
        if (openIfElse) {
            Debug.Log(995117);
        } else {
            Debug.Log(709667);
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
        // With openIfElse true the fixed int is logged; a random value appears only when the flag
        // is false.
        if (openIfElse) {
            Debug.Log(877805);
        } else {
            Debug.Log(Random.Range(0, 100));
        }
        return null;
    }
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;
}
