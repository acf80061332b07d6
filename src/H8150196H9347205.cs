/*
 * Emits a fixed series of Unity console messages and returns a null string. Of its ten blocks,
 * four count to forLoopCycleCount, four count to whileLoopCycleCount, and two are single if-else
 * logs. Each block first checks its public static flag, so other code can switch blocks on or off
 * between calls.
 */
using UnityEngine;

public static class H8150196H9347205 {
    public static string E4527075R5667966RKTOGCEOYPW() {
        if(openForLoop) {

            int cnt = 0;
            while(cnt < forLoopCycleCount) {
                // Random.Range with int arguments excludes the upper bound, so each logged value
                // lies from 0 to 99.
                Debug.Log(UnityEngine.Random.Range(0, 100));
                cnt++;
            }


        }

        if(openForLoop) {

            int cnt = 0;
            while(cnt < forLoopCycleCount) {
                Debug.Log(UnityEngine.Random.Range(0, 100));
                cnt++;
            }


        }

        if(openIfElse) {
            Debug.Log("726230");
        }
        else {
            Debug.Log(556732);
        }

        if(openIfElse) {
            Debug.Log(485232);
        }
        else {
            Debug.Log(70038);
        }

        if(openForLoop) {

            int cnt = 0;
            while(cnt < forLoopCycleCount) {
                Debug.Log(31266);
                cnt++;
            }


        }

        // Setting openWhile to false skips all four openWhile loops at once, which removes 4000
        // lines under the default count.
        if(openWhile) {
            int cnt = 0;
            while(cnt < whileLoopCycleCount) {
                Debug.Log(694165);
                cnt++;
            }

        }

        if(openWhile) {
            int cnt = 0;
            while(cnt < whileLoopCycleCount) {
                Debug.Log(851629);
                cnt++;
            }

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
                Debug.Log(UnityEngine.Random.Range(0, 100));
                cnt++;
            }

        }

        if(openForLoop) {

            int cnt = 0;
            while(cnt < forLoopCycleCount) {
                Debug.Log("498474");
                cnt++;
            }


        }

        // With all defaults, one call writes 4000 + 4000 + 2 = 8002 lines.
        return null;
    }
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;

    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;
}
