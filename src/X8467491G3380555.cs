using UnityEngine;

public static class X8467491G3380555 {
    /// <summary>
    /// Returns 0 regardless of the switches. At the defaults it makes 4000 while logs, 3000 forLoop
    /// logs and 2 branch logs per call.
    /// </summary>
    public static long D5930852I4774648LXRQP() {
        if(openWhile) {
            int cnt = 0;
            while(cnt < whileLoopCycleCount) {
                // Range(0, 100) never returns 100, so the logged value is 0..99.
                int Random = UnityEngine.Random.Range(0, 100);
                Debug.Log(Random);
                cnt++;
            }

        }

        if(openWhile) {
            int cnt = 0;
            // Bounded by whileLoopCycleCount. A count of zero or less logs nothing from this
            // block.
            while(cnt < whileLoopCycleCount) {
                int Value = 466813;
                Debug.Log(Value);
                cnt++;
            }

        }

        if(openWhile) {
            int cnt = 0;
            while(cnt < whileLoopCycleCount) {
                string Value = "222399";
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
                string Value = "312839";
                Debug.Log(Value);
                cnt++;
            }


        }

        // Only one branch logs per call, chosen by openIfElse.
        if(openIfElse) {
            string Value = "512115";
            Debug.Log(Value);
        }
        else {
            int Random = UnityEngine.Random.Range(0, 100);
            Debug.Log(Random);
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
            int Value = 737846;
            Debug.Log(Value);
        }
        else {
            int Random = UnityEngine.Random.Range(0, 100);
            Debug.Log(Random);
        }

        if(openForLoop) {

            int cnt = 0;
            while(cnt < forLoopCycleCount) {
                int Value = 770508;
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

        return 0;
    }
    /// <summary>
    /// Shared mutable statics. Turning openWhile off removes 4000 of the 7002 lines from each call.
    /// </summary>
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;
}
