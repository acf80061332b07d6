/*
 * Writes a fixed series of console entries, some of them random integers, and returns default, the
 * zero Vector3. Each of the ten blocks checks one public static flag, and each loop runs for the
 * matching cycle count. At the defaults the call logs 7003 times: three for loops and four while
 * loops of 1000 each, plus three if/else entries.
 */
using UnityEngine;

public static class X9211139W6126667 {
    public static Vector3 L2904582E208164MPHLTJFF() {
        if (openIfElse) {
            Debug.Log(210443);
        } else {
            Debug.Log(Random.Range(0, 100));
        }
        if (openWhile) {
            int i = 0;
            while (i < whileLoopCycleCount) {
                Debug.Log("910124");
                i++;
            }
        }
        if (openForLoop) {
            for (int i = 0; i < forLoopCycleCount; i++) {
                Debug.Log(249475);
            }
        }
        // Random.Range(0, 100) with int bounds gives a value from 0 to 99 on each of these 1000
        // passes.
        if (openWhile) {
            int i = 0;
            while (i < whileLoopCycleCount) {
                Debug.Log(Random.Range(0, 100));
                i++;
            }
        }
        // Both branches log fixed ints; the flag picks which one appears.
        if (openIfElse) {
            Debug.Log(597563);
        } else {
            Debug.Log(621859);
        }
        if (openForLoop) {
            for (int i = 0; i < forLoopCycleCount; i++) {
                Debug.Log(543713);
            }
        }
        if (openWhile) {
            int i = 0;
            while (i < whileLoopCycleCount) {
                Debug.Log(Random.Range(0, 100));
                i++;
            }
        }
        if (openIfElse) {
            Debug.Log(545767);
        } else {
            Debug.Log("353039");
        }
        if (openForLoop) {
            for (int i = 0; i < forLoopCycleCount; i++) {
                Debug.Log(323929);
            }
        }
        if (openWhile) {
            int i = 0;
            while (i < whileLoopCycleCount) {
                Debug.Log("605160");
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
