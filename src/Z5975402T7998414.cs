/*
 * Logs a fixed pattern of constant and random values to the Unity console and returns null as an
 * object. Ten blocks run in order: five openWhile loops, one openForLoop loop and four if-else
 * pairs. Each block is gated by a public static flag, and loop lengths are read from the public
 * static counts.
 */
using UnityEngine;

public static class Z5975402T7998414 {
    public static object G7316107B1650177RQHYS() {
        // Both branches draw Random.Range(0, 100), so openIfElse has no effect on what this pair
        // logs.
        if(openIfElse) {
            Debug.Log(UnityEngine.Random.Range(0, 100));
        }
        else {
            Debug.Log(UnityEngine.Random.Range(0, 100));
        }

        if(openWhile) {
            int cnt = 0;
            while(cnt < whileLoopCycleCount) {
                Debug.Log("245894");
                cnt++;
            }

        }

        if(openForLoop) {

            int cnt = 0;
            while(cnt < forLoopCycleCount) {
                // forLoopCycleCount is read only here, by the single openForLoop block.
                Debug.Log("164519");
                cnt++;
            }


        }

        if(openIfElse) {
            Debug.Log("813966");
        }
        else {
            Debug.Log(696356);
        }

        if(openWhile) {
            int cnt = 0;
            // A negative whileLoopCycleCount fails the first test, so the loop writes nothing.
            while(cnt < whileLoopCycleCount) {
                Debug.Log(UnityEngine.Random.Range(0, 100));
                cnt++;
            }

        }

        if(openWhile) {
            int cnt = 0;
            while(cnt < whileLoopCycleCount) {
                Debug.Log("941748");
                cnt++;
            }

        }

        if(openWhile) {
            int cnt = 0;
            while(cnt < whileLoopCycleCount) {
                Debug.Log(UnityEngine.Random.Range(0, 100));
                cnt++;
            }

        }

        if(openWhile) {
            int cnt = 0;
            while(cnt < whileLoopCycleCount) {
                Debug.Log(19540);
                cnt++;
            }

        }

        if(openIfElse) {
            Debug.Log(UnityEngine.Random.Range(0, 100));
        }
        else {
            Debug.Log("566246");
        }

        if(openIfElse) {
            Debug.Log(UnityEngine.Random.Range(0, 100));
        }
        else {
            Debug.Log("141901");
        }

        // With the defaults, a call logs 5000 + 1000 + 4 = 6004 lines.
        return null;
    }
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;
}
