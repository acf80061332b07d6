using UnityEngine;

public static class Z5975402T7998414 {
    /// <summary>
    /// Returns null regardless of the settings. At the defaults it makes 6000 loop logs and 4
    /// branch logs per call.
    /// </summary>
    public static object G7316107B1650177RQHYS() {
        if(openIfElse) {
            // Both branches log a random value, so openIfElse does not change the output type
            // here.
            int Random = UnityEngine.Random.Range(0, 100);
            Debug.Log(Random);
        }
        else {
            int Random = UnityEngine.Random.Range(0, 100);
            Debug.Log(Random);
        }

        if(openWhile) {
            int cnt = 0;
            // Bounded by whileLoopCycleCount. A count of zero or less logs nothing.
            while(cnt < whileLoopCycleCount) {
                string Value = "245894";
                Debug.Log(Value);
                cnt++;
            }

        }

        if(openForLoop) {

            int cnt = 0;
            while(cnt < forLoopCycleCount) {
                string Value = "164519";
                Debug.Log(Value);
                cnt++;
            }


        }

        if(openIfElse) {
            string Value = "813966";
            Debug.Log(Value);
        }
        else {
            int Value = 696356;
            Debug.Log(Value);
        }

        if(openWhile) {
            int cnt = 0;
            while(cnt < whileLoopCycleCount) {
                // The int overload excludes its upper bound, giving 0..99.
                int Random = UnityEngine.Random.Range(0, 100);
                Debug.Log(Random);
                cnt++;
            }

        }

        if(openWhile) {
            int cnt = 0;
            while(cnt < whileLoopCycleCount) {
                string Value = "941748";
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
                int Value = 19540;
                Debug.Log(Value);
                cnt++;
            }

        }

        if(openIfElse) {
            int Random = UnityEngine.Random.Range(0, 100);
            Debug.Log(Random);
        }
        else {
            string Value = "566246";
            Debug.Log(Value);
        }

        if(openIfElse) {
            int Random = UnityEngine.Random.Range(0, 100);
            Debug.Log(Random);
        }
        else {
            string Value = "141901";
            Debug.Log(Value);
        }

        return null;
    }
    /// <summary>
    /// These are shared statics. For example, setting whileLoopCycleCount to 1 cuts 5000 while logs
    /// down to 5.
    /// </summary>
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;
}
