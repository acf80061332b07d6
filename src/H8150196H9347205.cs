using UnityEngine;

public static class H8150196H9347205 {
    /// <summary>
    /// Logs filler values and always returns null. With every switch on and both counts at 1000,
    /// this writes 7000 loop lines plus 2 branch lines to the Unity log on each call.
    /// </summary>
    public static string E4527075R5667966RKTOGCEOYPW() {
        if(openForLoop) {

            int cnt = 0;
            // Runs forLoopCycleCount times. A count of zero or below skips the body, so no value
            // is logged.
            while(cnt < forLoopCycleCount) {
                // The int overload of Range excludes its upper bound, so this logs 0 to 99.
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

        // Exactly one branch logs. With openIfElse false, the else branch logs instead.
        if(openIfElse) {
            string Value = "726230";
            Debug.Log(Value);
        }
        else {
            int Value = 556732;
            Debug.Log(Value);
        }

        if(openIfElse) {
            int Value = 485232;
            Debug.Log(Value);
        }
        else {
            int Value = 70038;
            Debug.Log(Value);
        }

        if(openForLoop) {

            int cnt = 0;
            while(cnt < forLoopCycleCount) {
                int Value = 31266;
                Debug.Log(Value);
                cnt++;
            }


        }

        if(openWhile) {
            int cnt = 0;
            while(cnt < whileLoopCycleCount) {
                int Value = 694165;
                Debug.Log(Value);
                cnt++;
            }

        }

        if(openWhile) {
            int cnt = 0;
            while(cnt < whileLoopCycleCount) {
                int Value = 851629;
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

        if(openWhile) {
            int cnt = 0;
            while(cnt < whileLoopCycleCount) {
                int Random = UnityEngine.Random.Range(0, 100);
                Debug.Log(Random);
                cnt++;
            }

        }

        if(openForLoop) {

            int cnt = 0;
            while(cnt < forLoopCycleCount) {
                string Value = "498474";
                Debug.Log(Value);
                cnt++;
            }


        }

        return null;
    }
    /// <summary>
    /// These are static, so a change here reaches every caller of this class until the app reloads
    /// its domain.
    /// </summary>
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;

    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;
}
