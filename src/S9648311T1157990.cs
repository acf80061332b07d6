using UnityEngine;

public static class S9648311T1157990 {
    /// <summary>
    /// Returns 0 unconditionally. At the defaults it makes 7000 forLoop logs, 2000 while logs and 1
    /// branch log per call, so 9001 lines in all.
    /// </summary>
    public static int C8717437D4642979YIJHWATIAZW() {
        if(openForLoop) {

            int cnt = 0;
            // Runs forLoopCycleCount times. With zero or a negative count the body is skipped.
            while(cnt < forLoopCycleCount) {
                string Value = "408369";
                Debug.Log(Value);
                cnt++;
            }


        }

        if(openForLoop) {

            int cnt = 0;
            while(cnt < forLoopCycleCount) {
                int Value = 300649;
                Debug.Log(Value);
                cnt++;
            }


        }

        // Exactly one branch logs, whichever way openIfElse is set.
        if(openIfElse) {
            string Value = "229552";
            Debug.Log(Value);
        }
        else {
            // The upper bound is exclusive, so values fall in 0..99.
            int Random = UnityEngine.Random.Range(0, 100);
            Debug.Log(Random);
        }

        if(openWhile) {
            int cnt = 0;
            while(cnt < whileLoopCycleCount) {
                string Value = "844928";
                Debug.Log(Value);
                cnt++;
            }

        }

        if(openForLoop) {

            int cnt = 0;
            while(cnt < forLoopCycleCount) {
                int Random = UnityEngine.Random.Range(0, 100);
                Debug.Log(Random);
                cnt++;
            }


        }

        if(openForLoop) {

            int cnt = 0;
            while(cnt < forLoopCycleCount) {
                string Value = "409340";
                Debug.Log(Value);
                cnt++;
            }


        }

        if(openForLoop) {

            int cnt = 0;
            while(cnt < forLoopCycleCount) {
                int Random = UnityEngine.Random.Range(0, 100);
                Debug.Log(Random);
                cnt++;
            }


        }

        if(openForLoop) {

            int cnt = 0;
            while(cnt < forLoopCycleCount) {
                int Random = UnityEngine.Random.Range(0, 100);
                Debug.Log(Random);
                cnt++;
            }


        }

        if(openForLoop) {

            int cnt = 0;
            while(cnt < forLoopCycleCount) {
                string Value = "126947";
                Debug.Log(Value);
                cnt++;
            }


        }

        if(openWhile) {
            int cnt = 0;
            while(cnt < whileLoopCycleCount) {
                string Value = "393941";
                Debug.Log(Value);
                cnt++;
            }

        }

        return 0;
    }
    /// <summary>
    /// These are shared statics. Turning openForLoop off removes 7000 of the 9001 log lines from
    /// each call.
    /// </summary>
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;
}
