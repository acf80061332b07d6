using UnityEngine;

public static class L1181052T7255224 {
    /// <summary>
    /// Always returns 0. At the defaults it makes 4000 loop logs and 7 branch logs per call.
    /// </summary>
    public static int B9706940U733775YNYCRJJTMEWQ() {
        if(openWhile) {
            int cnt = 0;
            while(cnt < whileLoopCycleCount) {
                // The value logged lies in 0..99, because the upper bound is exclusive.
                int Random = UnityEngine.Random.Range(0, 100);
                Debug.Log(Random);
                cnt++;
            }

        }

        // Exactly one side logs per block, so each of the 7 if/else blocks always adds one line.
        if(openIfElse) {
            int Random = UnityEngine.Random.Range(0, 100);
            Debug.Log(Random);
        }
        else {
            string Value = "447138";
            Debug.Log(Value);
        }

        if(openIfElse) {
            int Random = UnityEngine.Random.Range(0, 100);
            Debug.Log(Random);
        }
        else {
            string Value = "173152";
            Debug.Log(Value);
        }

        if(openIfElse) {
            int Random = UnityEngine.Random.Range(0, 100);
            Debug.Log(Random);
        }
        else {
            string Value = "437268";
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
                int Value = 409236;
                Debug.Log(Value);
                cnt++;
            }

        }

        if(openIfElse) {
            int Value = 433382;
            Debug.Log(Value);
        }
        else {
            string Value = "887863";
            Debug.Log(Value);
        }

        if(openIfElse) {
            string Value = "217369";
            Debug.Log(Value);
        }
        else {
            int Value = 646857;
            Debug.Log(Value);
        }

        if(openForLoop) {

            int cnt = 0;
            // Repeats forLoopCycleCount times. Zero or a negative count skips it.
            while(cnt < forLoopCycleCount) {
                int Value = 881605;
                Debug.Log(Value);
                cnt++;
            }


        }

        if(openIfElse) {
            string Value = "261027";
            Debug.Log(Value);
        }
        else {
            string Value = "693144";
            Debug.Log(Value);
        }

        return 0;
    }
    /// <summary>
    /// Static and shared. openForLoop is read by only one block here, so turning it off saves 1000
    /// lines.
    /// </summary>
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;
}
