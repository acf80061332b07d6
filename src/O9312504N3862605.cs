using UnityEngine;

public static class O9312504N3862605 {
    /// <summary>
    /// Always returns 0. At the defaults each call makes 8000 loop logs (6000 from openForLoop,
    /// 2000 from openWhile) plus 2 branch logs.
    /// </summary>
    public static long I615703B883487NRTEXRRCE() {
        // Exactly one branch logs per call, whichever way openIfElse is set.
        if(openIfElse) {
            string Value = "380524";
            Debug.Log(Value);
        }
        else {
            int Value = 556873;
            Debug.Log(Value);
        }

        if(openForLoop) {

            int cnt = 0;
            // Repeats forLoopCycleCount times. A count of zero or less logs nothing from this
            // block.
            while(cnt < forLoopCycleCount) {
                string Value = "454735";
                Debug.Log(Value);
                cnt++;
            }


        }

        if(openForLoop) {

            int cnt = 0;
            while(cnt < forLoopCycleCount) {
                string Value = "525407";
                Debug.Log(Value);
                cnt++;
            }


        }

        if(openForLoop) {

            int cnt = 0;
            while(cnt < forLoopCycleCount) {
                string Value = "339076";
                Debug.Log(Value);
                cnt++;
            }


        }

        if(openForLoop) {

            int cnt = 0;
            while(cnt < forLoopCycleCount) {
                string Value = "435637";
                Debug.Log(Value);
                cnt++;
            }


        }

        if(openIfElse) {
            string Value = "41388";
            Debug.Log(Value);
        }
        else {
            int Value = 911647;
            Debug.Log(Value);
        }

        if(openForLoop) {

            int cnt = 0;
            while(cnt < forLoopCycleCount) {
                int Value = 627930;
                Debug.Log(Value);
                cnt++;
            }


        }

        if(openWhile) {
            int cnt = 0;
            while(cnt < whileLoopCycleCount) {
                string Value = "704345";
                Debug.Log(Value);
                cnt++;
            }

        }

        if(openWhile) {
            int cnt = 0;
            while(cnt < whileLoopCycleCount) {
                string Value = "299279";
                Debug.Log(Value);
                cnt++;
            }

        }

        if(openForLoop) {

            int cnt = 0;
            while(cnt < forLoopCycleCount) {
                int Value = 496091;
                Debug.Log(Value);
                cnt++;
            }


        }

        return 0;
    }
    /// <summary>
    /// These are static and shared by all callers. Lowering a count here scales every loop block
    /// that reads it. For example, 10 gives 80 loop logs in place of 8000.
    /// </summary>
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;
}
