/*
 * Writes a preset mix of constant and random numbers to the Unity console and returns null as an
 * object. Ten guarded blocks run in order: counted loops sized by whileLoopCycleCount or
 * forLoopCycleCount, and if-else pairs that log once. The flags and counts are public static
 * fields shared by every block in the method.
 */
using UnityEngine;

public static class I6474501Z7192815 {
    public static object K3359126N8876241OMPCUNIEUKH() {
        if(openWhile) {
            int cnt = 0;
            // The loop checks cnt against the count before each pass. A zero or negative count
            // logs nothing, and a count of 1000 logs 1000 lines.
            while(cnt < whileLoopCycleCount) {
                Debug.Log("14556");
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
            Debug.Log("803227");
        }

        if(openIfElse) {
            Debug.Log(500634);
        }
        else {
            Debug.Log(221113);
        }

        if(openIfElse) {
            Debug.Log(223346);
        }
        else {
            Debug.Log("560453");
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
                Debug.Log("943936");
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

        if(openWhile) {
            int cnt = 0;
            while(cnt < whileLoopCycleCount) {
                Debug.Log(713023);
                cnt++;
            }

        }

        if(openIfElse) {
            Debug.Log(UnityEngine.Random.Range(0, 100));
        }
        else {
            Debug.Log(62870);
        }

        // With the defaults, four openWhile loops and two openForLoop loops give 6000 lines, plus
        // four if-else lines: 6004 in all.
        return null;
    }
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;
}
