/*
 * Writes a mix of fixed literals and random integers to the Unity console, then returns 0 as the
 * int default. Each block checks its own flag before running, so turning off openForLoop or
 * openWhile removes every loop of that kind from the call. The defaults give 6004 log calls: three
 * for loops and three while loops of 1000, plus four if/else entries.
 */
using UnityEngine;

public static class H3365765N7389756 {
    public static int N3085043Z138256PRDHWOEKCZYJJ() {
        if (openIfElse) {
            Debug.Log("182895");
        } else {
            Debug.Log("337088");
        }
        if (openForLoop) {
            for (int i = 0; i < forLoopCycleCount; i++) {
                Debug.Log(Random.Range(0, 100));
            }
        }
        if (openWhile) {
            int i = 0;
            while (i < whileLoopCycleCount) {
                Debug.Log(919272);
                i++;
            }
        }
        if (openForLoop) {
            for (int i = 0; i < forLoopCycleCount; i++) {
                Debug.Log("704587");
            }
        }
        if (openIfElse) {
            Debug.Log(524514);
        } else {
            Debug.Log("69772");
        }
        // Both branches log a fresh 0 to 99 draw, so the flag changes nothing about what is
        // written here.
        if (openIfElse) {
            Debug.Log(Random.Range(0, 100));
        } else {
            Debug.Log(Random.Range(0, 100));
        }
        if (openWhile) {
            int i = 0;
            while (i < whileLoopCycleCount) {
                Debug.Log("674108");
                i++;
            }
        }
        if (openForLoop) {
            for (int i = 0; i < forLoopCycleCount; i++) {
                Debug.Log("300846");
            }
        }
        if (openIfElse) {
            Debug.Log("34219");
        } else {
            Debug.Log("332973");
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
    /// Shared by all three for blocks in this method.
    /// </summary>
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;
}
