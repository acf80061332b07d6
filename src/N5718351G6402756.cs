using UnityEngine;

/// <summary>
/// Logs 3007 lines per call at the defaults: two while-loops and one for-loop of 1000 each, plus
/// seven if/else lines.
/// </summary>
public static class N5718351G6402756 {
    /// <summary>
    /// Always returns 0, the int default.
    /// </summary>
    public static int V7302440F9898214VMLRCZZJ() {
        // Each if/else logs exactly one line on either branch, so openIfElse changes content but
        // never the count.
        if (openIfElse) {
            Debug.Log(352854);
        } else {
            string notUsedString1 = "40076";
            Debug.Log(notUsedString1);
        }
        if (openIfElse) {
            // The int bound is exclusive, so the logged value is 0 to 99.
            int randomInt26 = Random.Range(0, 100);
            Debug.Log(randomInt26);
        } else {
            Debug.Log(924095);
        }
        if (openIfElse) {
            string notUsedString34 = "897663";
            Debug.Log(notUsedString34);
        } else {
            string notUsedString37 = "5470";
            Debug.Log(notUsedString37);
        }
        if (openIfElse) {
            Debug.Log(45347);
        } else {
            int randomInt35 = Random.Range(0, 100);
            Debug.Log(randomInt35);
        }
        if (openForLoop) {
            for (int rawBodyIndex18 = 0; rawBodyIndex18 < forLoopCycleCount; rawBodyIndex18++) {
                int randomInt19 = Random.Range(0, 100);
                Debug.Log(randomInt19);
            }
        }
        if (openWhile) {
            int whileCounter30 = 0;
            while (whileCounter30 < whileLoopCycleCount) {
                string notUsedString2 = "535834";
                Debug.Log(notUsedString2);
                whileCounter30++;
            }
        }
        if (openIfElse) {
            string notUsedString8 = "764590";
            Debug.Log(notUsedString8);
        } else {
            string notUsedString12 = "747180";
            Debug.Log(notUsedString12);
        }
        if (openIfElse) {
            string notUsedString13 = "794430";
            Debug.Log(notUsedString13);
        } else {
            string notUsedString28 = "87685";
            Debug.Log(notUsedString28);
        }
        if (openWhile) {
            int whileCounter25 = 0;
            while (whileCounter25 < whileLoopCycleCount) {
                string notUsedString24 = "684830";
                Debug.Log(notUsedString24);
                whileCounter25++;
            }
        }
        if (openIfElse) {
            string notUsedString5 = "613519";
            Debug.Log(notUsedString5);
        } else {
            string notUsedString28 = "92495";
            Debug.Log(notUsedString28);
        }
        return default;
    }
    /// <summary>
    /// A count of zero or less skips the matching loop, leaving only the seven if/else lines.
    /// </summary>
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;
}
