/// <summary>
/// Produces a burst of Unity console output (constant strings, constant integers and random
/// values), then returns 0 as an int. Two while loops, four for loops and four single-log if/else
/// blocks run in a fixed order. With the defaults, a call writes 4 + 6 × 1000 = 6004 lines and
/// makes 2002 random draws.
/// </summary>
public static class LogNoise3 {
    public static System.Int32 Run() {
        if (openWhile) {
            var i = 0;
            while (i < whileLoopCycleCount) {
                var text = "288322";
                UnityEngine.Debug.Log(text);
                i++;
            }
        }
        if (openIfElse) {
            // Range(0, 100) on ints yields 0 to 99 and advances UnityEngine.Random's global state,
            // which other callers share.
            var num = UnityEngine.Random.Range(0, 100);
            UnityEngine.Debug.Log(num);
        }
        else {
            var text = "327505";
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
                var text = "138686";
                UnityEngine.Debug.Log(text);
                i++;
            }
        }
        if (openIfElse) {
            var num = UnityEngine.Random.Range(0, 100);
            UnityEngine.Debug.Log(num);
        }
        else {
            var text = "477896";
            UnityEngine.Debug.Log(text);
        }
        if (openForLoop) {
            for (var i = 0; i < forLoopCycleCount; i++) {
                UnityEngine.Debug.Log(624982);
            }
        }
        // Here the true branch logs a string and only the false branch draws a random number, the
        // reverse of the two earlier if/else blocks.
        if (openIfElse) {
            var text = "576784";
            UnityEngine.Debug.Log(text);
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
        if (openForLoop) {
            for (var i = 0; i < forLoopCycleCount; i++) {
                UnityEngine.Debug.Log(620035);
            }
        }
        if (openIfElse) {
            var text = "688081";
            UnityEngine.Debug.Log(text);
        }
        else {
            var text = "205309";
            UnityEngine.Debug.Log(text);
        }
        return default(System.Int32);
    }
    /// <summary>
    /// A for loop with a count of 1000 logs 1000 times. At zero or below the body never runs, so
    /// the four for blocks add nothing.
    /// </summary>
    public static System.Int32 forLoopCycleCount = 1000;
    public static System.Boolean openForLoop = true;
    public static System.Boolean openWhile = true;
    public static System.Boolean openIfElse = true;
    public static System.Int32 whileLoopCycleCount = 1000;
}
