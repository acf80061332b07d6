/*
 * Emits a set series of Unity console messages and returns 0. Ten blocks run in order: seven loops
 * count to forLoopCycleCount, two count to whileLoopCycleCount, and one is an if-else pair. Each
 * block reads a public static flag, so code elsewhere can change the output between calls.
 */
using UnityEngine;

public static class S9648311T1157990 {
    public static int C8717437D4642979YIJHWATIAZW() {
        if(openForLoop) {

            // cnt counts from 0 up to one less than the count, so a forLoopCycleCount of 1000
            // gives 1000 passes.
            int cnt = 0;
            while(cnt < forLoopCycleCount) {
                Debug.Log("408369");
                cnt++;
            }


        }

        if(openForLoop) {

            int cnt = 0;
            while(cnt < forLoopCycleCount) {
                Debug.Log(300649);
                cnt++;
            }


        }

        // With openIfElse true a fixed value is logged. With it false, a random value from 0 to 99
        // is logged instead.
        if(openIfElse) {
            Debug.Log("229552");
        }
        else {
            Debug.Log(UnityEngine.Random.Range(0, 100));
        }

        if(openWhile) {
            int cnt = 0;
            while(cnt < whileLoopCycleCount) {
                Debug.Log("844928");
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
                Debug.Log("409340");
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
                Debug.Log(UnityEngine.Random.Range(0, 100));
                cnt++;
            }


        }

        if(openForLoop) {

            int cnt = 0;
            while(cnt < forLoopCycleCount) {
                Debug.Log("126947");
                cnt++;
            }


        }

        if(openWhile) {
            int cnt = 0;
            while(cnt < whileLoopCycleCount) {
                Debug.Log("393941");
                cnt++;
            }

        }

        // With the defaults a call logs 9001 lines. Clearing openForLoop alone drops this to 2001.
        return 0;
    }
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;
}
