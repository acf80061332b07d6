/*
 * Writes a set list of messages to the Unity console and returns 0. Six of its ten blocks are
 * if-else pairs that write one line each. The other four are loops: three sized by
 * whileLoopCycleCount and one by forLoopCycleCount. All switches and counts are public static
 * fields.
 */
using UnityEngine;

public static class L1181052T7255224 {
    public static int B9706940U733775YNYCRJJTMEWQ() {
        if(openWhile) {
            int cnt = 0;
            while(cnt < whileLoopCycleCount) {
                Debug.Log(UnityEngine.Random.Range(0, 100));
                cnt++;
            }

        }

        // When openIfElse is true the random branch runs. When it is false, the else branch logs
        // its fixed text instead.
        if(openIfElse) {
            Debug.Log(UnityEngine.Random.Range(0, 100));
        }
        else {
            Debug.Log("447138");
        }

        if(openIfElse) {
            Debug.Log(UnityEngine.Random.Range(0, 100));
        }
        else {
            Debug.Log("173152");
        }

        if(openIfElse) {
            Debug.Log(UnityEngine.Random.Range(0, 100));
        }
        else {
            Debug.Log("437268");
        }

        if(openWhile) {
            int cnt = 0;
            while(cnt < whileLoopCycleCount) {
                Debug.Log(UnityEngine.Random.Range(0, 100));
                cnt++;
            }

        }

        if(openWhile) {
            int cnt = 0;
            while(cnt < whileLoopCycleCount) {
                Debug.Log(409236);
                cnt++;
            }

        }

        if(openIfElse) {
            Debug.Log(433382);
        }
        else {
            Debug.Log("887863");
        }

        if(openIfElse) {
            Debug.Log("217369");
        }
        else {
            Debug.Log(646857);
        }

        if(openForLoop) {

            int cnt = 0;
            while(cnt < forLoopCycleCount) {
                Debug.Log(881605);
                cnt++;
            }


        }

        if(openIfElse) {
            Debug.Log("261027");
        }
        else {
            Debug.Log("693144");
        }

        // Under the defaults, this adds up to 3000 + 1000 + 6 = 4006 log lines per call.
        return 0;
    }
    /// <summary>
    /// forLoopCycleCount sizes only the single openForLoop block in this method.
    /// </summary>
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;
}
