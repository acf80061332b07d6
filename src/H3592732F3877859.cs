/*
 * Logs a fixed sequence of console entries and returns 0 as a long, computing nothing from them.
 * Control runs straight down through gated blocks. The public static fields hold the only state
 * and persist between calls, so a change made by any caller affects every later call. With the
 * defaults there are 7003 entries: three for loops, four while loops and three single if/else
 * logs.
 */
using UnityEngine;

public static class H3592732F3877859 {
    public static long M8858968K1239658JHVDZFACDJH() {
        if (openForLoop) {
            for (int i = 0; i < forLoopCycleCount; i++) {
                Debug.Log(484527);
            }
        }
        if (openWhile) {
            int i = 0;
            while (i < whileLoopCycleCount) {
                Debug.Log("660036");
                i++;
            }
        }
        // Both branches log an int literal; with openIfElse true the first is chosen.
        if (openIfElse) {
            Debug.Log(78271);
        } else {
            Debug.Log(366378);
        }
        if (openIfElse) {
            Debug.Log("945522");
        } else {
            Debug.Log(Random.Range(0, 100));
        }
        if (openWhile) {
            int i = 0;
            while (i < whileLoopCycleCount) {
                Debug.Log(628294);
                i++;
            }
        }
        if (openForLoop) {
            for (int i = 0; i < forLoopCycleCount; i++) {
                Debug.Log("14627");
            }
        }
        if (openWhile) {
            int i = 0;
            while (i < whileLoopCycleCount) {
                Debug.Log("303150");
                i++;
            }
        }
        if (openIfElse) {
            Debug.Log("792806");
        } else {
            Debug.Log(441285);
        }
        if (openForLoop) {
            for (int i = 0; i < forLoopCycleCount; i++) {
                Debug.Log(341940);
            }
        }
        if (openWhile) {
            int i = 0;
            while (i < whileLoopCycleCount) {
                Debug.Log("144023");
                i++;
            }
        }
        return default;
    }
    /// <summary>
    /// At 1000, each for block writes 1000 identical entries.
    /// </summary>
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;
}
