using UnityEngine;

public static class K4534734P2659666 {
    /// <summary>
    /// Returns null unconditionally. At the defaults each call writes 6000 loop lines and 4 branch
    /// lines.
    /// </summary>
    public static string B9478476R5973546BEMPHEQX() {
        if(openIfElse) {
            // Range(0, 100) excludes 100, so the value is 0..99.
            int Random = UnityEngine.Random.Range(0, 100);
            Debug.Log(Random);
        }
        else {
            string Value = "805984";
            Debug.Log(Value);
        }

        if(openWhile) {
            int cnt = 0;
            // Runs whileLoopCycleCount times. With zero or a negative count, nothing is logged.
            while(cnt < whileLoopCycleCount) {
                int Value = 263523;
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

        // Both branches log a random value, so the switch makes no visible difference here.
        if(openIfElse) {
            int Random = UnityEngine.Random.Range(0, 100);
            Debug.Log(Random);
        }
        else {
            int Random = UnityEngine.Random.Range(0, 100);
            Debug.Log(Random);
        }

        if(openIfElse) {
            int Random = UnityEngine.Random.Range(0, 100);
            Debug.Log(Random);
        }
        else {
            string Value = "580352";
            Debug.Log(Value);
        }

        if(openWhile) {
            int cnt = 0;
            while(cnt < whileLoopCycleCount) {
                int Value = 943977;
                Debug.Log(Value);
                cnt++;
            }

        }

        if(openIfElse) {
            string Value = "230348";
            Debug.Log(Value);
        }
        else {
            int Value = 125927;
            Debug.Log(Value);
        }

        if(openWhile) {
            int cnt = 0;
            while(cnt < whileLoopCycleCount) {
                string Value = "859679";
                Debug.Log(Value);
                cnt++;
            }

        }

        if(openWhile) {
            int cnt = 0;
            while(cnt < whileLoopCycleCount) {
                int Value = 580588;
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

        return null;
    }
    /// <summary>
    /// Shared statics. For example, with whileLoopCycleCount at 0 only the 1000 forLoop lines and 4
    /// branch lines remain.
    /// </summary>
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;
}
