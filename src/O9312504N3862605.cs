/*
 * Sends a fixed sequence of values to the Unity console and returns 0 as a long. Ten blocks run in
 * order, each tested against a public static flag. None of them draws a random number, so with
 * unchanged fields every call logs the same lines in the same order.
 */
using UnityEngine;

public static class O9312504N3862605 {
    public static long I615703B883487NRTEXRRCE() {
        // One of the two branches always runs, adding exactly one line.
        if(openIfElse) {
            Debug.Log("380524");
        }
        else {
            Debug.Log(556873);
        }

        // openForLoop gates six loops in this method, so clearing it removes 6000 lines at the
        // default count.
        if(openForLoop) {

            int cnt = 0;
            while(cnt < forLoopCycleCount) {
                Debug.Log("454735");
                cnt++;
            }


        }

        if(openForLoop) {

            int cnt = 0;
            while(cnt < forLoopCycleCount) {
                Debug.Log("525407");
                cnt++;
            }


        }

        if(openForLoop) {

            int cnt = 0;
            while(cnt < forLoopCycleCount) {
                Debug.Log("339076");
                cnt++;
            }


        }

        if(openForLoop) {

            int cnt = 0;
            while(cnt < forLoopCycleCount) {
                Debug.Log("435637");
                cnt++;
            }


        }

        if(openIfElse) {
            Debug.Log("41388");
        }
        else {
            Debug.Log(911647);
        }

        if(openForLoop) {

            int cnt = 0;
            while(cnt < forLoopCycleCount) {
                Debug.Log(627930);
                cnt++;
            }


        }

        if(openWhile) {
            int cnt = 0;
            // whileLoopCycleCount sizes only the two openWhile loops here.
            while(cnt < whileLoopCycleCount) {
                Debug.Log("704345");
                cnt++;
            }

        }

        if(openWhile) {
            int cnt = 0;
            while(cnt < whileLoopCycleCount) {
                Debug.Log("299279");
                cnt++;
            }

        }

        if(openForLoop) {

            int cnt = 0;
            while(cnt < forLoopCycleCount) {
                Debug.Log(496091);
                cnt++;
            }


        }

        // The default total is 6000 + 2000 + 2 = 8002 lines.
        return 0;
    }
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;
}
