/*
 * Floods the Unity console with literal values and random integers and returns the zero Vector3.
 * The method is a straight sequence of ten loops. Seven are for loops governed by openForLoop and
 * forLoopCycleCount, and three are while loops governed by openWhile and whileLoopCycleCount. The
 * defaults yield exactly 10000 log calls, and setting either flag to false before the call drops
 * that whole group of loops.
 */
using UnityEngine;

public static class J515843C3879060 {
    public static Vector3 S7708473X7548031ULZJZDDQEGRMZP() {
        // Only this loop logs random values, each an int from 0 to 99 since the upper bound is
        // exclusive.
        if (openForLoop) {
            for (int i = 0; i < forLoopCycleCount; i++) {
                Debug.Log(Random.Range(0, 100));
            }
        }
        if (openForLoop) {
            for (int i = 0; i < forLoopCycleCount; i++) {
                Debug.Log(360216);
            }
        }
        if (openForLoop) {
            for (int i = 0; i < forLoopCycleCount; i++) {
                Debug.Log(52473);
            }
        }
        if (openForLoop) {
            for (int i = 0; i < forLoopCycleCount; i++) {
                Debug.Log(131602);
            }
        }
        if (openForLoop) {
            for (int i = 0; i < forLoopCycleCount; i++) {
                Debug.Log("507517");
            }
        }
        // The counter is compared with whileLoopCycleCount before every pass, so a count of 0
        // skips the body entirely.
        if (openWhile) {
            int i = 0;
            while (i < whileLoopCycleCount) {
                Debug.Log(102409);
                i++;
            }
        }
        if (openForLoop) {
            for (int i = 0; i < forLoopCycleCount; i++) {
                Debug.Log(948862);
            }
        }
        if (openForLoop) {
            for (int i = 0; i < forLoopCycleCount; i++) {
                Debug.Log("119021");
            }
        }
        if (openWhile) {
            int i = 0;
            while (i < whileLoopCycleCount) {
                Debug.Log("426165");
                i++;
            }
        }
        if (openWhile) {
            int i = 0;
            while (i < whileLoopCycleCount) {
                Debug.Log("839103");
                i++;
            }
        }
        return default;
    }
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;
}
