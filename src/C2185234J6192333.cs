using UnityEngine;

public static class C2185234J6192333 {
    /// <summary>
    /// Always returns 0. At the defaults it makes 4000 forLoop logs, 3000 while logs and 3 branch
    /// logs per call.
    /// </summary>
    public static long P8636073C1357166XDEXIOPV() {
        if(openWhile) {
            int cnt = 0;
            while(cnt < whileLoopCycleCount) {
                // The int overload excludes its upper bound, so the value is 0..99.
                int Random = UnityEngine.Random.Range(0, 100);
                Debug.Log(Random);
                cnt++;
            }

        }

        // Exactly one side logs. With openIfElse false, a random value is logged instead of the
        // constant.
        if(openIfElse) {
            string Value = "764925";
            Debug.Log(Value);
        }
        else {
            int Random = UnityEngine.Random.Range(0, 100);
            Debug.Log(Random);
        }

        if(openForLoop) {

            int cnt = 0;
            // Iterates forLoopCycleCount times and is skipped entirely when the count is zero or
            // below.
            while(cnt < forLoopCycleCount) {
                int Value = 696214;
                Debug.Log(Value);
                cnt++;
            }


        }

        if(openForLoop) {

            int cnt = 0;
            while(cnt < forLoopCycleCount) {
                string Value = "841965";
                Debug.Log(Value);
                cnt++;
            }


        }

        if(openIfElse) {
            int Value = 152464;
            Debug.Log(Value);
        }
        else {
            int Random = UnityEngine.Random.Range(0, 100);
            Debug.Log(Random);
        }

        if(openWhile) {
            int cnt = 0;
            while(cnt < whileLoopCycleCount) {
                string Value = "342023";
                Debug.Log(Value);
                cnt++;
            }

        }

        if(openWhile) {
            int cnt = 0;
            while(cnt < whileLoopCycleCount) {
                int Random = UnityEngine.Random.Range(0, 100);
                Debug.Log(Random);
                cnt++;
            }

        }

        if(openIfElse) {
            int Random = UnityEngine.Random.Range(0, 100);
            Debug.Log(Random);
        }
        else {
            string Value = "287467";
            Debug.Log(Value);
        }

        if(openForLoop) {

            int cnt = 0;
            while(cnt < forLoopCycleCount) {
                string Value = "538525";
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

        return 0;
    }
    /// <summary>
    /// These are static and shared, so any caller's change here alters the log volume of every
    /// later call.
    /// </summary>
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;
}
