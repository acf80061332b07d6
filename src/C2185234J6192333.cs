/*
 * Writes a set series of messages to the Unity console and returns 0. Ten blocks run in order, and
 * each is gated by one of three public static flags. Loop lengths come from two public static
 * counts, so any code that sets these fields changes how much one call logs.
 */
using UnityEngine;

public static class C2185234J6192333 {
    public static long P8636073C1357166XDEXIOPV() {
        if(openWhile) {
            int cnt = 0;
            // Each pass draws a new Random.Range(0, 100) value, an int from 0 to 99. A count of
            // zero or less gives no passes.
            while(cnt < whileLoopCycleCount) {
                Debug.Log(UnityEngine.Random.Range(0, 100));
                cnt++;
            }

        }

        if(openIfElse) {
            Debug.Log("764925");
        }
        else {
            Debug.Log(UnityEngine.Random.Range(0, 100));
        }

        if(openForLoop) {

            int cnt = 0;
            while(cnt < forLoopCycleCount) {
                Debug.Log(696214);
                cnt++;
            }


        }

        if(openForLoop) {

            int cnt = 0;
            while(cnt < forLoopCycleCount) {
                Debug.Log("841965");
                cnt++;
            }


        }

        if(openIfElse) {
            Debug.Log(152464);
        }
        else {
            Debug.Log(UnityEngine.Random.Range(0, 100));
        }

        if(openWhile) {
            int cnt = 0;
            while(cnt < whileLoopCycleCount) {
                Debug.Log("342023");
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

        if(openIfElse) {
            Debug.Log(UnityEngine.Random.Range(0, 100));
        }
        else {
            Debug.Log("287467");
        }

        if(openForLoop) {

            int cnt = 0;
            while(cnt < forLoopCycleCount) {
                Debug.Log("538525");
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

        // With the default fields, three openWhile loops and four openForLoop loops log 1000 lines
        // each, and three if-else pairs log one line each: 7003 lines per call.
        return 0;
    }
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;
}
