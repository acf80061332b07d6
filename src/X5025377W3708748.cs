using UnityEngine;

public static class X5025377W3708748 {
    /// <summary>
    /// Always returns null. At the defaults it makes 5000 loop logs and 5 branch logs per call.
    /// </summary>
    public static object X4003815N1811641ZJESF() {
        if(openWhile) {
            int cnt = 0;
            // Bounded by whileLoopCycleCount. A count of zero or less skips the body.
            while(cnt < whileLoopCycleCount) {
                int Value = 799006;
                Debug.Log(Value);
                cnt++;
            }

        }

        if(openWhile) {
            int cnt = 0;
            while(cnt < whileLoopCycleCount) {
                string Value = "973634";
                Debug.Log(Value);
                cnt++;
            }

        }

        // One branch logs per block, so openIfElse changes what is printed but not how many lines.
        if(openIfElse) {
            // The upper bound is exclusive, so this logs 0..99.
            int Random = UnityEngine.Random.Range(0, 100);
            Debug.Log(Random);
        }
        else {
            int Value = 655909;
            Debug.Log(Value);
        }

        if(openIfElse) {
            int Value = 169047;
            Debug.Log(Value);
        }
        else {
            int Value = 317723;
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

        if(openIfElse) {
            string Value = "361997";
            Debug.Log(Value);
        }
        else {
            int Random = UnityEngine.Random.Range(0, 100);
            Debug.Log(Random);
        }

        if(openIfElse) {
            int Value = 931264;
            Debug.Log(Value);
        }
        else {
            string Value = "722931";
            Debug.Log(Value);
        }

        if(openForLoop) {

            int cnt = 0;
            while(cnt < forLoopCycleCount) {
                int Value = 759095;
                Debug.Log(Value);
                cnt++;
            }


        }

        if(openWhile) {
            int cnt = 0;
            while(cnt < whileLoopCycleCount) {
                string Value = "701824";
                Debug.Log(Value);
                cnt++;
            }

        }

        if(openIfElse) {
            int Value = 762647;
            Debug.Log(Value);
        }
        else {
            string Value = "857987";
            Debug.Log(Value);
        }

        return null;
    }
    /// <summary>
    /// These statics apply to every caller. A change here lasts until the domain reloads.
    /// </summary>
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;
}
