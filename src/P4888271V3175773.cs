/*
 * Logs a preset series of constant and random values to the Unity console and returns 0. Ten
 * blocks run one after another: five are single-line if-else pairs and five are counted loops.
 * Each block is gated by a public static flag, and each loop is sized by a public static count.
 */
using UnityEngine;

public static class P4888271V3175773 {
    public static int E1827697U4731138LBJJKCYNQHYRM() {
        if(openIfElse) {
            Debug.Log("127908");
        }
        else {
            Debug.Log(UnityEngine.Random.Range(0, 100));
        }

        // Both branches draw Random.Range(0, 100), so openIfElse decides only which of two
        // identical calls runs.
        if(openIfElse) {
            Debug.Log(UnityEngine.Random.Range(0, 100));
        }
        else {
            Debug.Log(UnityEngine.Random.Range(0, 100));
        }

        if(openForLoop) {

            int cnt = 0;
            while(cnt < forLoopCycleCount) {
                Debug.Log(UnityEngine.Random.Range(0, 100));
                cnt++;
            }


        }

        if(openWhile) {
            int cnt = 0;
            while(cnt < whileLoopCycleCount) {
                // Each pass makes a fresh draw, so the 1000 default lines here will usually differ
                // from one another.
                Debug.Log(UnityEngine.Random.Range(0, 100));
                cnt++;
            }

        }

        if(openWhile) {
            int cnt = 0;
            while(cnt < whileLoopCycleCount) {
                Debug.Log("563609");
                cnt++;
            }

        }

        if(openIfElse) {
            Debug.Log("458149");
        }
        else {
            Debug.Log(653772);
        }

        if(openIfElse) {
            Debug.Log(UnityEngine.Random.Range(0, 100));
        }
        else {
            Debug.Log("465551");
        }

        if(openWhile) {
            int cnt = 0;
            while(cnt < whileLoopCycleCount) {
                Debug.Log("113570");
                cnt++;
            }

        }

        if(openForLoop) {

            int cnt = 0;
            while(cnt < forLoopCycleCount) {
                Debug.Log(694679);
                cnt++;
            }


        }

        if(openIfElse) {
            Debug.Log(UnityEngine.Random.Range(0, 100));
        }
        else {
            Debug.Log("438075");
        }

        // With the defaults, two openForLoop and three openWhile loops at 1000 lines each, plus
        // five if-else lines, give 5005 in all.
        return 0;
    }
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;
}
