using UnityEngine;

public static class I6474501Z7192815 {
    /// <summary>
    /// Returns null whatever the switches are set to. At the defaults it logs 5000 loop lines and 4
    /// branch lines per call.
    /// </summary>
    public static object K3359126N8876241OMPCUNIEUKH() {
        if(openWhile) {
            int cnt = 0;
            // This stops after whileLoopCycleCount passes. A negative count behaves like zero, and
            // nothing is logged.
            while(cnt < whileLoopCycleCount) {
                string Value = "14556";
                Debug.Log(Value);
                cnt++;
            }

        }

        if(openForLoop) {

            int cnt = 0;
            while(cnt < forLoopCycleCount) {
                // The upper bound is exclusive, so the logged value lies in 0..99.
                int Random = UnityEngine.Random.Range(0, 100);
                Debug.Log(Random);
                cnt++;
            }


        }

        // Only one side runs. Turning openIfElse off swaps which value is logged but does not stop
        // the logging.
        if(openIfElse) {
            int Random = UnityEngine.Random.Range(0, 100);
            Debug.Log(Random);
        }
        else {
            string Value = "803227";
            Debug.Log(Value);
        }

        if(openIfElse) {
            int Value = 500634;
            Debug.Log(Value);
        }
        else {
            int Value = 221113;
            Debug.Log(Value);
        }

        if(openIfElse) {
            int Value = 223346;
            Debug.Log(Value);
        }
        else {
            string Value = "560453";
            Debug.Log(Value);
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
                string Value = "943936";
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

        if(openWhile) {
            int cnt = 0;
            while(cnt < whileLoopCycleCount) {
                int Value = 713023;
                Debug.Log(Value);
                cnt++;
            }

        }

        if(openIfElse) {
            int Random = UnityEngine.Random.Range(0, 100);
            Debug.Log(Random);
        }
        else {
            int Value = 62870;
            Debug.Log(Value);
        }

        return null;
    }
    /// <summary>
    /// These are shared mutable statics. Setting openForLoop false drops 2000 log lines from every
    /// later call.
    /// </summary>
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;
}
