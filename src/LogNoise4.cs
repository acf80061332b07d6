/// <summary>
/// Emits constant integers, constant strings and random values to the Unity console and returns
/// null. Three for loops, five single-log if/else blocks and two while loops run in order. With
/// every flag true and counts of 1000, one call logs 5 + 5 × 1000 = 5005 lines.
/// </summary>
public static class LogNoise4 {
    public static object Run() {
        if (openForLoop) {
            for (var i = 0; i < forLoopCycleCount; i++) {
                UnityEngine.Debug.Log(216239);
            }
        }
        if (openIfElse) {
            var text = "899968";
            UnityEngine.Debug.Log(text);
        }
        else {
            var text = "800353";
            UnityEngine.Debug.Log(text);
        }
        if (openForLoop) {
            for (var i = 0; i < forLoopCycleCount; i++) {
                var text = "189101";
                UnityEngine.Debug.Log(text);
            }
        }
        if (openIfElse) {
            // The random draw sits only in the false branch, so with the defaults this block logs
            // a constant.
            UnityEngine.Debug.Log(287150);
        }
        else {
            var num = UnityEngine.Random.Range(0, 100);
            UnityEngine.Debug.Log(num);
        }
        if (openIfElse) {
            UnityEngine.Debug.Log(334804);
        }
        else {
            UnityEngine.Debug.Log(348424);
        }
        if (openIfElse) {
            var text = "177564";
            UnityEngine.Debug.Log(text);
        }
        else {
            UnityEngine.Debug.Log(982390);
        }
        if (openForLoop) {
            for (var i = 0; i < forLoopCycleCount; i++) {
                UnityEngine.Debug.Log(893589);
            }
        }
        if (openIfElse) {
            var text = "808315";
            UnityEngine.Debug.Log(text);
        }
        else {
            var num = UnityEngine.Random.Range(0, 100);
            UnityEngine.Debug.Log(num);
        }
        if (openWhile) {
            var i = 0;
            while (i < whileLoopCycleCount) {
                var text = "979837";
                UnityEngine.Debug.Log(text);
                i++;
            }
        }
        // This block holds the only random draws on the default path: 1000 values from 0 to 99 per
        // call.
        if (openWhile) {
            var i = 0;
            while (i < whileLoopCycleCount) {
                var num = UnityEngine.Random.Range(0, 100);
                UnityEngine.Debug.Log(num);
                i++;
            }
        }
        return default(object);
    }
    /// <summary>
    /// Setting forLoopCycleCount to 0 removes 3000 lines and leaves 2005 per call.
    /// </summary>
    public static System.Int32 forLoopCycleCount = 1000;
    public static System.Boolean openForLoop = true;
    public static System.Boolean openWhile = true;
    public static System.Boolean openIfElse = true;
    public static System.Int32 whileLoopCycleCount = 1000;
}
