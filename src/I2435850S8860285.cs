/*
 * Prints a run of Unity console entries and returns the zero Vector3 via default. The flag fields
 * select which blocks execute, and the cycle-count fields decide how long each loop runs; nothing
 * else is read or written. Under the defaults the method issues 7003 Debug.Log calls: four while
 * loops and three for loops of 1000 each, plus three if/else blocks.
 */
using UnityEngine;

public static class I2435850S8860285 {
    public static Vector3 V9372233Y7416609BJIDDQGFE() {
        if (openWhile) {
            int i = 0;
            while (i < whileLoopCycleCount) {
                Debug.Log("260434");
                i++;
            }
        }
        if (openForLoop) {
            for (int i = 0; i < forLoopCycleCount; i++) {
                Debug.Log("438425");
            }
        }
        // This loop draws a new Random.Range(0, 100) value on every pass, so its 1000 entries
        // differ, while every other loop here repeats one literal.
        if (openForLoop) {
            for (int i = 0; i < forLoopCycleCount; i++) {
                Debug.Log(Random.Range(0, 100));
            }
        }
        if (openForLoop) {
            for (int i = 0; i < forLoopCycleCount; i++) {
                Debug.Log("143072");
            }
        }
        if (openWhile) {
            int i = 0;
            while (i < whileLoopCycleCount) {
                Debug.Log(742340);
                i++;
            }
        }
        if (openIfElse) {
            Debug.Log("22183");
        } else {
            Debug.Log(Random.Range(0, 100));
        }
        if (openWhile) {
            int i = 0;
            while (i < whileLoopCycleCount) {
                Debug.Log(982514);
                i++;
            }
        }
        if (openWhile) {
            int i = 0;
            while (i < whileLoopCycleCount) {
                Debug.Log("944551");
                i++;
            }
        }
        if (openIfElse) {
            Debug.Log("244651");
        } else {
            Debug.Log(771692);
        }
        if (openIfElse) {
            Debug.Log(306337);
        } else {
            Debug.Log("18439");
        }
        return default;
    }
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;
}
