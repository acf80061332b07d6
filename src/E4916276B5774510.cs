using UnityEngine;

public static class E4916276B5774510 {
    /// <summary>
    /// Always returns 0. At the defaults each call writes 5000 forLoop lines, 2000 while lines and
    /// 3 branch lines.
    /// </summary>
    public static long U7088039P424389AASBTIJZFXKOV() {
        if(openIfElse) {
            // Range(0, 100) never returns 100, so the value is 0..99.
            int Random = UnityEngine.Random.Range(0, 100);
            Debug.Log(Random);
        }
        else {
            int Value = 606232;
            Debug.Log(Value);
        }

        // Only one of the two constants is ever logged per call, picked by openIfElse.
        if(openIfElse) {
            int Value = 155932;
            Debug.Log(Value);
        }
        else {
            int Value = 24310;
            Debug.Log(Value);
        }

        if(openForLoop) {

            int cnt = 0;
            // Iterates forLoopCycleCount times. A count of zero or below skips the loop.
            while(cnt < forLoopCycleCount) {
                int Random = UnityEngine.Random.Range(0, 100);
                Debug.Log(Random);
                cnt++;
            }


        }

        if(openForLoop) {

            int cnt = 0;
            while(cnt < forLoopCycleCount) {
                string Value = "212166";
                Debug.Log(Value);
                cnt++;
            }


        }

        if(openForLoop) {

            int cnt = 0;
            while(cnt < forLoopCycleCount) {
                string Value = "702858";
                Debug.Log(Value);
                cnt++;
            }


        }

        if(openForLoop) {

            int cnt = 0;
            while(cnt < forLoopCycleCount) {
                int Value = 123016;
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

        if(openIfElse) {
            int Random = UnityEngine.Random.Range(0, 100);
            Debug.Log(Random);
        }
        else {
            int Value = 786740;
            Debug.Log(Value);
        }

        if(openWhile) {
            int cnt = 0;
            while(cnt < whileLoopCycleCount) {
                int Value = 331904;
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
    /// Static settings read on every call. Changing them affects all callers from then on.
    /// </summary>
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;
}
