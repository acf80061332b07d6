/*
 * Sends a fixed sequence of log messages to the Unity console and returns 0 as a long. Ten blocks
 * run in order, and each is tested against openIfElse, openForLoop or openWhile. The loop blocks
 * repeat forLoopCycleCount or whileLoopCycleCount times, read from the public static fields below.
 */
using UnityEngine;

public static class E4916276B5774510 {
    public static long U7088039P424389AASBTIJZFXKOV() {
        if(openIfElse) {
            Debug.Log(UnityEngine.Random.Range(0, 100));
        }
        else {
            Debug.Log(606232);
        }

        if(openIfElse) {
            Debug.Log(155932);
        }
        else {
            Debug.Log(24310);
        }

        // Five openForLoop blocks follow back to back. With the flag set and the default count,
        // each logs 1000 lines, 5000 together.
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
                // Debug.Log takes an object, so a quoted number and a bare int literal both print
                // as their digits.
                Debug.Log("212166");
                cnt++;
            }


        }

        if(openForLoop) {

            int cnt = 0;
            while(cnt < forLoopCycleCount) {
                Debug.Log("702858");
                cnt++;
            }


        }

        if(openForLoop) {

            int cnt = 0;
            while(cnt < forLoopCycleCount) {
                Debug.Log(123016);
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
            Debug.Log(UnityEngine.Random.Range(0, 100));
        }
        else {
            Debug.Log(786740);
        }

        if(openWhile) {
            int cnt = 0;
            while(cnt < whileLoopCycleCount) {
                Debug.Log(331904);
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

        return 0;
    }
    /// <summary>
    /// Static initializers set these fields before the method first reads them, even though they
    /// come after it in the file.
    /// </summary>
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;
}
