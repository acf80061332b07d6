using UnityEngine;

public static class P4888271V3175773 {
    /// <summary>
    /// Returns 0 no matter what. At the defaults each call makes 5000 loop logs and 5 branch logs.
    /// </summary>
    public static int E1827697U4731138LBJJKCYNQHYRM() {
        if(openIfElse) {
            string Value = "127908";
            Debug.Log(Value);
        }
        else {
            // Both branches here log a random value, so openIfElse only changes which line runs.
            int Random = UnityEngine.Random.Range(0, 100);
            Debug.Log(Random);
        }

        if(openIfElse) {
            int Random = UnityEngine.Random.Range(0, 100);
            Debug.Log(Random);
        }
        else {
            int Random = UnityEngine.Random.Range(0, 100);
            Debug.Log(Random);
        }

        if(openForLoop) {

            int cnt = 0;
            while(cnt < forLoopCycleCount) {
                // Range(0, 100) excludes 100, so the result is 0 to 99.
                int Random = UnityEngine.Random.Range(0, 100);
                Debug.Log(Random);
                cnt++;
            }


        }

        if(openWhile) {
            int cnt = 0;
            // This loop is bounded by whileLoopCycleCount, not forLoopCycleCount. The two counts
            // can be set apart.
            while(cnt < whileLoopCycleCount) {
                int Random = UnityEngine.Random.Range(0, 100);
                Debug.Log(Random);
                cnt++;
            }

        }

        if(openWhile) {
            int cnt = 0;
            while(cnt < whileLoopCycleCount) {
                string Value = "563609";
                Debug.Log(Value);
                cnt++;
            }

        }

        if(openIfElse) {
            string Value = "458149";
            Debug.Log(Value);
        }
        else {
            int Value = 653772;
            Debug.Log(Value);
        }

        if(openIfElse) {
            int Random = UnityEngine.Random.Range(0, 100);
            Debug.Log(Random);
        }
        else {
            string Value = "465551";
            Debug.Log(Value);
        }

        if(openWhile) {
            int cnt = 0;
            while(cnt < whileLoopCycleCount) {
                string Value = "113570";
                Debug.Log(Value);
                cnt++;
            }

        }

        if(openForLoop) {

            int cnt = 0;
            while(cnt < forLoopCycleCount) {
                int Value = 694679;
                Debug.Log(Value);
                cnt++;
            }


        }

        if(openIfElse) {
            int Random = UnityEngine.Random.Range(0, 100);
            Debug.Log(Random);
        }
        else {
            string Value = "438075";
            Debug.Log(Value);
        }

        return 0;
    }
    /// <summary>
    /// These statics are shared by every caller. Setting both loop switches false leaves only the 5
    /// branch logs.
    /// </summary>
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;
}
