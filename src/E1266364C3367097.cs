/*
 * Logs a long run of fixed and random values to the Unity console, then returns a null string. Its
 * ten blocks run top to bottom, and a public static flag switches each one. The loop blocks take
 * their length from a public static count, so these fields control the whole output.
 */
using UnityEngine;

public static class E1266364C3367097 {
    public static string I3395242U6055934QNVSILL() {
        if(openWhile) {
            int cnt = 0;
            while(cnt < whileLoopCycleCount) {
                Debug.Log(UnityEngine.Random.Range(0, 100));
                cnt++;
            }

        }

        // Both branches log a random value, so openIfElse changes only which call runs here, not
        // the kind of output.
        if(openIfElse) {
            Debug.Log(UnityEngine.Random.Range(0, 100));
        }
        else {
            Debug.Log(UnityEngine.Random.Range(0, 100));
        }

        if(openWhile) {
            int cnt = 0;
            while(cnt < whileLoopCycleCount) {
                // cnt is a new local in every block, so each loop starts from zero and runs
                // exactly whileLoopCycleCount passes.
                Debug.Log(691735);
                cnt++;
            }

        }

        if(openForLoop) {

            int cnt = 0;
            while(cnt < forLoopCycleCount) {
                Debug.Log(516783);
                cnt++;
            }


        }

        if(openIfElse) {
            Debug.Log("574147");
        }
        else {
            Debug.Log("797153");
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

        if(openIfElse) {
            Debug.Log(338385);
        }
        else {
            Debug.Log(350024);
        }

        if(openIfElse) {
            Debug.Log(UnityEngine.Random.Range(0, 100));
        }
        else {
            Debug.Log(592309);
        }

        if(openWhile) {
            int cnt = 0;
            while(cnt < whileLoopCycleCount) {
                Debug.Log("2731");
                cnt++;
            }

        }

        // The defaults give 3000 lines from openWhile loops, 3000 from openForLoop loops and four
        // if-else lines: 6004 in all.
        return null;
    }
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;
}
