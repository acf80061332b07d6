using UnityEngine;

/// <summary>
/// Logs 6004 lines per call at the defaults: three for-loops and three while-loops of 1000 each,
/// plus four if/else lines.
/// </summary>
public static class H3365765N7389756 {
    /// <summary>
    /// Always returns 0, the default for int. No logged value feeds the result.
    /// </summary>
    public static int N3085043Z138256PRDHWOEKCZYJJ() {
        // The switches are public static fields shared by all callers, so setting one to false
        // changes every later call of this method.
        if (openIfElse) {
            string notUsedString1 = "182895";
            Debug.Log(notUsedString1);
        } else {
            string notUsedString3 = "337088";
            Debug.Log(notUsedString3);
        }
        if (openForLoop) {
            for (int rawBodyIndex10 = 0; rawBodyIndex10 < forLoopCycleCount; rawBodyIndex10++) {
                // The random bound 100 is exclusive, so logged values run from 0 to 99.
                int randomInt11 = Random.Range(0, 100);
                Debug.Log(randomInt11);
            }
        }
        if (openWhile) {
            int whileCounter30 = 0;
            while (whileCounter30 < whileLoopCycleCount) {
                Debug.Log(919272);
                whileCounter30++;
            }
        }
        if (openForLoop) {
            for (int rawBodyIndex18 = 0; rawBodyIndex18 < forLoopCycleCount; rawBodyIndex18++) {
                string notUsedString19 = "704587";
                Debug.Log(notUsedString19);
            }
        }
        if (openIfElse) {
            Debug.Log(524514);
        } else {
            string notUsedString4 = "69772";
            Debug.Log(notUsedString4);
        }
        // Both branches draw a random value, so this step consumes one draw from Unity's shared
        // generator whichever way the switch is set.
        if (openIfElse) {
            int randomInt5 = Random.Range(0, 100);
            Debug.Log(randomInt5);
        } else {
            int randomInt11 = Random.Range(0, 100);
            Debug.Log(randomInt11);
        }
        if (openWhile) {
            int whileCounter25 = 0;
            while (whileCounter25 < whileLoopCycleCount) {
                string notUsedString24 = "674108";
                Debug.Log(notUsedString24);
                whileCounter25++;
            }
        }
        if (openForLoop) {
            for (int rawBodyIndex10 = 0; rawBodyIndex10 < forLoopCycleCount; rawBodyIndex10++) {
                string notUsedString12 = "300846";
                Debug.Log(notUsedString12);
            }
        }
        if (openIfElse) {
            string notUsedString1 = "34219";
            Debug.Log(notUsedString1);
        } else {
            string notUsedString12 = "332973";
            Debug.Log(notUsedString12);
        }
        if (openWhile) {
            int whileCounter30 = 0;
            while (whileCounter30 < whileLoopCycleCount) {
                int randomInt29 = Random.Range(0, 100);
                Debug.Log(randomInt29);
                whileCounter30++;
            }
        }
        return default;
    }
    /// <summary>
    /// A count of zero or less skips the loops that use it.
    /// </summary>
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;
}
