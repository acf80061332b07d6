/// <summary>
/// Fills the Unity console with random values plus constant strings and integers, then returns 0 as
/// a long. Five for loops, three single-log if/else blocks and two while loops run in a fixed
/// order. The default settings give 3 + 7 × 1000 = 7003 lines, and 4002 of them are random.
/// </summary>
public static class LogNoise7 {
    public static System.Int64 Run() {
        if (openForLoop) {
            for (var i = 0; i < forLoopCycleCount; i++) {
                var num = UnityEngine.Random.Range(0, 100);
                UnityEngine.Debug.Log(num);
            }
        }
        // The string is a constant literal, so all 1000 default iterations log identical text.
        if (openForLoop) {
            for (var i = 0; i < forLoopCycleCount; i++) {
                var text = "836742";
                UnityEngine.Debug.Log(text);
            }
        }
        if (openIfElse) {
            var text = "950410";
            UnityEngine.Debug.Log(text);
        }
        else {
            var num = UnityEngine.Random.Range(0, 100);
            UnityEngine.Debug.Log(num);
        }
        if (openForLoop) {
            for (var i = 0; i < forLoopCycleCount; i++) {
                UnityEngine.Debug.Log(323208);
            }
        }
        if (openIfElse) {
            var num = UnityEngine.Random.Range(0, 100);
            UnityEngine.Debug.Log(num);
        }
        else {
            var text = "566230";
            UnityEngine.Debug.Log(text);
        }
        if (openForLoop) {
            for (var i = 0; i < forLoopCycleCount; i++) {
                var num = UnityEngine.Random.Range(0, 100);
                UnityEngine.Debug.Log(num);
            }
        }
        if (openWhile) {
            var i = 0;
            while (i < whileLoopCycleCount) {
                var num = UnityEngine.Random.Range(0, 100);
                UnityEngine.Debug.Log(num);
                i++;
            }
        }
        if (openWhile) {
            var i = 0;
            while (i < whileLoopCycleCount) {
                var text = "197674";
                UnityEngine.Debug.Log(text);
                i++;
            }
        }
        // Both branches draw and log a random number, so openIfElse has no visible effect on this
        // block.
        if (openIfElse) {
            var num = UnityEngine.Random.Range(0, 100);
            UnityEngine.Debug.Log(num);
        }
        else {
            var num = UnityEngine.Random.Range(0, 100);
            UnityEngine.Debug.Log(num);
        }
        if (openForLoop) {
            for (var i = 0; i < forLoopCycleCount; i++) {
                var num = UnityEngine.Random.Range(0, 100);
                UnityEngine.Debug.Log(num);
            }
        }
        return default(System.Int64);
    }
    /// <summary>
    /// Five of the repeated blocks are for loops, so each unit of this count adds five log lines.
    /// Setting it to 100 gives 3 + 500 + 2000 = 2503 lines.
    /// </summary>
    public static System.Int32 forLoopCycleCount = 1000;
    public static System.Boolean openForLoop = true;
    public static System.Boolean openWhile = true;
    public static System.Boolean openIfElse = true;
    public static System.Int32 whileLoopCycleCount = 1000;
}
