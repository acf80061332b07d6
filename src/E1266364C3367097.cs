using UnityEngine;

public static class E1266364C3367097 {
    /// <summary>
    /// Always returns null. At the defaults it logs 5000 lines from the loops and 4 from the
    /// branches.
    /// </summary>
    public static string I3395242U6055934QNVSILL() {
        if(openWhile) {
            int cnt = 0;
            while(cnt < whileLoopCycleCount) {
                // The int overload excludes its upper bound, giving 0 to 99.
                int Random = UnityEngine.Random.Range(0, 100);
                Debug.Log(Random);
                cnt++;
            }

        }

        // Both sides log a random value, so the switch has no effect on what kind of value is
        // printed.
        if(openIfElse) {
            int Random = UnityEngine.Random.Range(0, 100);
            Debug.Log(Random);
        }
        else {
            int Random = UnityEngine.Random.Range(0, 100);
            Debug.Log(Random);
        }

        if(openWhile) {
            int cnt = 0;
            while(cnt < whileLoopCycleCount) {
                int Value = 691735;
                Debug.Log(Value);
                cnt++;
            }

        }

        if(openForLoop) {

            int cnt = 0;
            // The count is read on every pass, so changing forLoopCycleCount from another thread
            // mid-loop changes how many passes run.
            while(cnt < forLoopCycleCount) {
                int Value = 516783;
                Debug.Log(Value);
                cnt++;
            }


        }

        if(openIfElse) {
            string Value = "574147";
            Debug.Log(Value);
        }
        else {
            string Value = "797153";
            Debug.Log(Value);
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

        if(openIfElse) {
            int Value = 338385;
            Debug.Log(Value);
        }
        else {
            int Value = 350024;
            Debug.Log(Value);
        }

        if(openIfElse) {
            int Random = UnityEngine.Random.Range(0, 100);
            Debug.Log(Random);
        }
        else {
            int Value = 592309;
            Debug.Log(Value);
        }

        if(openWhile) {
            int cnt = 0;
            while(cnt < whileLoopCycleCount) {
                string Value = "2731";
                Debug.Log(Value);
                cnt++;
            }

        }

        return null;
    }
    /// <summary>
    /// Static and shared: a change here holds for all later calls in the session.
    /// </summary>
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;
}
