/// <summary>
/// Logs constant integers, constant strings and random values to the Unity console and returns 0 as
/// an int. Two single-log if/else blocks, four for loops and four while loops run in order. The
/// defaults produce 2 + 8 × 1000 = 8002 lines, and 2000 of them are random.
/// </summary>
public static class LogNoise9 {
    public static System.Int32 Run() {
        // Both branches log a constant integer, so the flag only picks which value appears.
        if (openIfElse) {
            UnityEngine.Debug.Log(905522);
        }
        else {
            UnityEngine.Debug.Log(928049);
        }
        if (openForLoop) {
            for (var i = 0; i < forLoopCycleCount; i++) {
                UnityEngine.Debug.Log(328622);
            }
        }
        if (openWhile) {
            // The counter starts at 0 and is incremented after each log, so the block runs
            // whileLoopCycleCount times. It is skipped entirely at zero or below.
            var i = 0;
            while (i < whileLoopCycleCount) {
                var text = "173139";
                UnityEngine.Debug.Log(text);
                i++;
            }
        }
        if (openForLoop) {
            for (var i = 0; i < forLoopCycleCount; i++) {
                var num = UnityEngine.Random.Range(0, 100);
                UnityEngine.Debug.Log(num);
            }
        }
        if (openForLoop) {
            for (var i = 0; i < forLoopCycleCount; i++) {
                var text = "60462";
                UnityEngine.Debug.Log(text);
            }
        }
        if (openWhile) {
            var i = 0;
            while (i < whileLoopCycleCount) {
                var text = "613710";
                UnityEngine.Debug.Log(text);
                i++;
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
        if (openForLoop) {
            for (var i = 0; i < forLoopCycleCount; i++) {
                UnityEngine.Debug.Log(330899);
            }
        }
        if (openIfElse) {
            UnityEngine.Debug.Log(497737);
        }
        else {
            UnityEngine.Debug.Log(726359);
        }
        if (openWhile) {
            var i = 0;
            while (i < whileLoopCycleCount) {
                UnityEngine.Debug.Log(541498);
                i++;
            }
        }
        return default(System.Int32);
    }
    /// <summary>
    /// Turning both openForLoop and openWhile off reduces a call to its two single lines.
    /// </summary>
    public static System.Int32 forLoopCycleCount = 1000;
    public static System.Boolean openForLoop = true;
    public static System.Boolean openWhile = true;
    public static System.Boolean openIfElse = true;
    public static System.Int32 whileLoopCycleCount = 1000;
}
