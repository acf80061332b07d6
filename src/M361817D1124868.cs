/*
 * Logs repeated entries to the Unity console and returns 0 as the int default. Most of its work is
 * seven while loops, all controlled by openWhile and whileLoopCycleCount. One for loop and two
 * if/else blocks make up the rest. With the defaults the method makes 8002 Debug.Log calls, 7000
 * of them from the while loops.
 */
using UnityEngine;

public static class M361817D1124868 {
    public static int S5659200Z653228CUPHMR() {
        if (openWhile) {
            int i = 0;
            while (i < whileLoopCycleCount) {
                Debug.Log("815133");
                i++;
            }
        }
        if (openWhile) {
            int i = 0;
            while (i < whileLoopCycleCount) {
                Debug.Log(Random.Range(0, 100));
                i++;
            }
        }
        // Each while block declares its own i inside the if, so every loop restarts its count from
        // 0.
        if (openWhile) {
            int i = 0;
            while (i < whileLoopCycleCount) {
                Debug.Log("673728");
                i++;
            }
        }
        if (openWhile) {
            int i = 0;
            while (i < whileLoopCycleCount) {
                Debug.Log(857598);
                i++;
            }
        }
        if (openWhile) {
            int i = 0;
            while (i < whileLoopCycleCount) {
                Debug.Log(Random.Range(0, 100));
                i++;
            }
        }
        if (openIfElse) {
            Debug.Log("984583");
        } else {
            Debug.Log(346894);
        }
        if (openWhile) {
            int i = 0;
            while (i < whileLoopCycleCount) {
                Debug.Log(Random.Range(0, 100));
                i++;
            }
        }
        // This is the only for loop, so setting openForLoop to false removes just these 1000
        // entries.
        if (openForLoop) {
            for (int i = 0; i < forLoopCycleCount; i++) {
                Debug.Log(911410);
            }
        }
        if (openWhile) {
            int i = 0;
            while (i < whileLoopCycleCount) {
                Debug.Log(Random.Range(0, 100));
                i++;
            }
        }
        if (openIfElse) {
            Debug.Log("479693");
        } else {
            Debug.Log(595722);
        }
        return default;
    }
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    /// <summary>
    /// Setting this to 0 leaves only the two if/else entries and the for loop's output.
    /// </summary>
    public static int whileLoopCycleCount = 1000;
}
