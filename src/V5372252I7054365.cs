/*
 * Logs a sequence of fixed literals and random integers to the Unity console and returns the zero
 * Vector3. The method runs top to bottom through five for loops, three while loops and two if/else
 * blocks, each checked against its flag. With the defaults it makes 8002 Debug.Log calls.
 */
using UnityEngine;

public static class V5372252I7054365 {
    public static Vector3 K1305256J2934068MFQQZYCCIK() {
        // Both branches log a string literal, so only the chosen text differs when openIfElse
        // changes.
        if (openIfElse) {
            Debug.Log("383710");
        } else {
            Debug.Log("485875");
        }
        if (openWhile) {
            int i = 0;
            while (i < whileLoopCycleCount) {
                Debug.Log(Random.Range(0, 100));
                i++;
            }
        }
        if (openForLoop) {
            for (int i = 0; i < forLoopCycleCount; i++) {
                Debug.Log("841378");
            }
        }
        if (openForLoop) {
            for (int i = 0; i < forLoopCycleCount; i++) {
                Debug.Log("482279");
            }
        }
        // With openIfElse true this writes a random value from 0 to 99 rather than the string.
        if (openIfElse) {
            Debug.Log(Random.Range(0, 100));
        } else {
            Debug.Log("987795");
        }
        if (openForLoop) {
            for (int i = 0; i < forLoopCycleCount; i++) {
                Debug.Log(Random.Range(0, 100));
            }
        }
        if (openForLoop) {
            for (int i = 0; i < forLoopCycleCount; i++) {
                Debug.Log(691218);
            }
        }
        if (openWhile) {
            int i = 0;
            while (i < whileLoopCycleCount) {
                Debug.Log(803762);
                i++;
            }
        }
        if (openForLoop) {
            for (int i = 0; i < forLoopCycleCount; i++) {
                Debug.Log(Random.Range(0, 100));
            }
        }
        if (openWhile) {
            int i = 0;
            while (i < whileLoopCycleCount) {
                Debug.Log(671137);
                i++;
            }
        }
        return default;
    }
    public static int forLoopCycleCount = 1000;
    /// <summary>
    /// Setting this to false before a call removes all five for loops, which is 5000 entries at the
    /// defaults.
    /// </summary>
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;
}
