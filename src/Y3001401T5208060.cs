/*
 * Writes a series of entries to the Unity console and returns null. Four for loops, two while
 * loops and four if/else blocks run in order, each enabled by its public static flag. The defaults
 * give 6004 Debug.Log calls. Because the fields are public and static, any caller can change them
 * to alter the next call's output.
 */
using UnityEngine;

public static class Y3001401T5208060 {
    public static object M9076050P7993827TLNMKMBNOJE() {
        if (openForLoop) {
            for (int i = 0; i < forLoopCycleCount; i++) {
                Debug.Log("256649");
            }
        }
        if (openForLoop) {
            for (int i = 0; i < forLoopCycleCount; i++) {
                Debug.Log(351239);
            }
        }
        if (openForLoop) {
            for (int i = 0; i < forLoopCycleCount; i++) {
                Debug.Log("642156");
            }
        }
        // Three of the four if/else blocks here fall back to a random value only when openIfElse
        // is false.
        if (openIfElse) {
            Debug.Log(58614);
        } else {
            Debug.Log(Random.Range(0, 100));
        }
        if (openIfElse) {
            Debug.Log("842034");
        } else {
            Debug.Log(869782);
        }
        if (openWhile) {
            int i = 0;
            while (i < whileLoopCycleCount) {
                Debug.Log(498358);
                i++;
            }
        }
        if (openIfElse) {
            Debug.Log("910169");
        } else {
            Debug.Log(Random.Range(0, 100));
        }
        if (openWhile) {
            int i = 0;
            while (i < whileLoopCycleCount) {
                Debug.Log("661133");
                i++;
            }
        }
        if (openIfElse) {
            Debug.Log("43607");
        } else {
            Debug.Log(Random.Range(0, 100));
        }
        // This last loop is the only one here that logs random values.
        if (openForLoop) {
            for (int i = 0; i < forLoopCycleCount; i++) {
                Debug.Log(Random.Range(0, 100));
            }
        }
        return null;
    }
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;
}
