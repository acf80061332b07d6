/*
 * Sends a fixed sequence of messages to the Unity console and returns 0 as a long. Ten blocks run
 * in order: five openWhile loops, three openForLoop loops and two if-else pairs. Each block is
 * skipped when its public static flag is false, and the loops repeat as many times as the matching
 * public static count.
 */
using UnityEngine;

public static class X8467491G3380555 {
    public static long D5930852I4774648LXRQP() {
        if(openWhile) {
            int cnt = 0;
            while(cnt < whileLoopCycleCount) {
                // Every pass calls Random.Range(0, 100) anew and gets an int from 0 to 99.
                Debug.Log(UnityEngine.Random.Range(0, 100));
                cnt++;
            }

        }

        if(openWhile) {
            int cnt = 0;
            while(cnt < whileLoopCycleCount) {
                Debug.Log(466813);
                cnt++;
            }

        }

        if(openWhile) {
            int cnt = 0;
            while(cnt < whileLoopCycleCount) {
                Debug.Log("222399");
                cnt++;
            }

        }

        if(openForLoop) {

            int cnt = 0;
            while(cnt < forLoopCycleCount) {
                Debug.Log(UnityEngine.Random.Range(0, 100));
                cnt++;
            }


        }

        if(openForLoop) {

            int cnt = 0;
            while(cnt < forLoopCycleCount) {
                Debug.Log("312839");
                cnt++;
            }


        }

        // Only one branch runs, so this pair always adds exactly one line.
        if(openIfElse) {
            Debug.Log("512115");
        }
        else {
            Debug.Log(UnityEngine.Random.Range(0, 100));
        }

        if(openWhile) {
            int cnt = 0;
            while(cnt < whileLoopCycleCount) {
                Debug.Log(UnityEngine.Random.Range(0, 100));
                cnt++;
            }

        }

        if(openIfElse) {
            Debug.Log(737846);
        }
        else {
            Debug.Log(UnityEngine.Random.Range(0, 100));
        }

        if(openForLoop) {

            int cnt = 0;
            while(cnt < forLoopCycleCount) {
                Debug.Log(770508);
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

        // With the defaults, a call logs 5000 + 3000 + 2 = 8002 lines.
        return 0;
    }
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    /// <summary>
    /// whileLoopCycleCount sizes five of the ten blocks in this method.
    /// </summary>
    public static int whileLoopCycleCount = 1000;
}
