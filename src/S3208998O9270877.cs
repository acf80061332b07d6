/*
 * Writes a fixed run of messages to the Unity console and returns 0. Its ten blocks are one
 * if-else pair, two loops sized by forLoopCycleCount and seven sized by whileLoopCycleCount. Each
 * block checks its public static flag first, and those flags and counts are shared across the
 * method.
 */
using UnityEngine;

public static class S3208998O9270877 {
    public static int E9918964H2613200YUBPAGUMPQVA() {
        if(openIfElse) {
            Debug.Log("766738");
        }
        else {
            Debug.Log(670124);
        }

        if(openForLoop) {

            int cnt = 0;
            while(cnt < forLoopCycleCount) {
                Debug.Log(95900);
                cnt++;
            }


        }

        // Each loop declares its own cnt inside its own if block, so the names in these
        // back-to-back loops do not clash.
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
                Debug.Log(UnityEngine.Random.Range(0, 100));
                cnt++;
            }

        }

        if(openForLoop) {

            int cnt = 0;
            while(cnt < forLoopCycleCount) {
                Debug.Log(442313);
                cnt++;
            }


        }

        if(openWhile) {
            int cnt = 0;
            while(cnt < whileLoopCycleCount) {
                Debug.Log("70161");
                cnt++;
            }

        }

        if(openWhile) {
            int cnt = 0;
            while(cnt < whileLoopCycleCount) {
                Debug.Log(419938);
                cnt++;
            }

        }

        if(openWhile) {
            int cnt = 0;
            while(cnt < whileLoopCycleCount) {
                Debug.Log(620127);
                cnt++;
            }

        }

        if(openWhile) {
            int cnt = 0;
            while(cnt < whileLoopCycleCount) {
                // Each pass draws an int from 0 to 99, because Random.Range excludes the upper
                // bound for ints.
                Debug.Log(UnityEngine.Random.Range(0, 100));
                cnt++;
            }

        }

        if(openWhile) {
            int cnt = 0;
            while(cnt < whileLoopCycleCount) {
                Debug.Log("452539");
                cnt++;
            }

        }

        // With the defaults, a call logs 7000 + 2000 + 1 = 9001 lines.
        return 0;
    }
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    /// <summary>
    /// openWhile gates seven of the ten blocks in this method.
    /// </summary>
    public static bool openWhile = true;
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;
}
