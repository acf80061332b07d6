/*
 * Logs a fixed pattern of values to the Unity console and returns a null string. Its ten blocks
 * run in a set order, and one public static flag switches each block. The loops repeat as many
 * times as the matching public static count says.
 */
using UnityEngine;

public static class K4534734P2659666 {
    public static string B9478476R5973546BEMPHEQX() {
        if(openIfElse) {
            Debug.Log(UnityEngine.Random.Range(0, 100));
        }
        else {
            Debug.Log("805984");
        }

        if(openWhile) {
            int cnt = 0;
            while(cnt < whileLoopCycleCount) {
                Debug.Log(263523);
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

        // Both branches call Random.Range(0, 100), so flipping openIfElse leaves this pair's
        // output unchanged.
        if(openIfElse) {
            Debug.Log(UnityEngine.Random.Range(0, 100));
        }
        else {
            Debug.Log(UnityEngine.Random.Range(0, 100));
        }

        if(openIfElse) {
            Debug.Log(UnityEngine.Random.Range(0, 100));
        }
        else {
            Debug.Log("580352");
        }

        if(openWhile) {
            int cnt = 0;
            while(cnt < whileLoopCycleCount) {
                Debug.Log(943977);
                cnt++;
            }

        }

        if(openIfElse) {
            Debug.Log("230348");
        }
        else {
            Debug.Log(125927);
        }

        if(openWhile) {
            int cnt = 0;
            while(cnt < whileLoopCycleCount) {
                Debug.Log("859679");
                cnt++;
            }

        }

        if(openWhile) {
            int cnt = 0;
            while(cnt < whileLoopCycleCount) {
                Debug.Log(580588);
                cnt++;
            }

        }

        if(openWhile) {
            int cnt = 0;
            while(cnt < whileLoopCycleCount) {
                // Each Random.Range call advances Unity's shared random state, so these draws also
                // shift the values that later UnityEngine.Random callers see.
                Debug.Log(UnityEngine.Random.Range(0, 100));
                cnt++;
            }

        }

        // With the defaults, six loops at 1000 lines and four if-else lines make 6004 lines per
        // call.
        return null;
    }
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;
}
