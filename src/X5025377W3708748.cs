/*
 * Writes a preset mix of values to the Unity console and returns null as an object. Ten blocks run
 * in order: three openWhile loops, two openForLoop loops and five if-else pairs. A public static
 * flag switches each block, and the loops take their lengths from the public static counts.
 */
using UnityEngine;

public static class X5025377W3708748 {
    public static object X4003815N1811641ZJESF() {
        if(openWhile) {
            int cnt = 0;
            while(cnt < whileLoopCycleCount) {
                // The same constant is logged on every pass, so this block writes
                // whileLoopCycleCount identical lines.
                Debug.Log(799006);
                cnt++;
            }

        }

        if(openWhile) {
            int cnt = 0;
            while(cnt < whileLoopCycleCount) {
                Debug.Log("973634");
                cnt++;
            }

        }

        // This pair writes one line whichever way openIfElse is set: a random value from 0 to 99
        // when true, a fixed number when false.
        if(openIfElse) {
            Debug.Log(UnityEngine.Random.Range(0, 100));
        }
        else {
            Debug.Log(655909);
        }

        if(openIfElse) {
            Debug.Log(169047);
        }
        else {
            Debug.Log(317723);
        }

        if(openForLoop) {

            int cnt = 0;
            while(cnt < forLoopCycleCount) {
                Debug.Log(UnityEngine.Random.Range(0, 100));
                cnt++;
            }


        }

        if(openIfElse) {
            Debug.Log("361997");
        }
        else {
            Debug.Log(UnityEngine.Random.Range(0, 100));
        }

        if(openIfElse) {
            Debug.Log(931264);
        }
        else {
            Debug.Log("722931");
        }

        if(openForLoop) {

            int cnt = 0;
            while(cnt < forLoopCycleCount) {
                Debug.Log(759095);
                cnt++;
            }


        }

        if(openWhile) {
            int cnt = 0;
            while(cnt < whileLoopCycleCount) {
                Debug.Log("701824");
                cnt++;
            }

        }

        if(openIfElse) {
            Debug.Log(762647);
        }
        else {
            Debug.Log("857987");
        }

        // With the defaults, a call logs 3000 + 2000 + 5 = 5005 lines.
        return null;
    }
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;
}
