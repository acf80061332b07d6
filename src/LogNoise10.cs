/// <summary>
/// Fills the Unity console with logged numbers and strings and returns null. Eight repeated blocks
/// (three for loops and five while loops) and two single-log if/else blocks run from top to bottom.
/// Each block is gated by a public static flag that is read when the block is reached. With the
/// defaults, a call logs 2 + 8 × 1000 = 8002 lines and draws 1001 random values.
/// </summary>
public static class LogNoise10 {
    public static object Run() {
        if (openForLoop) {
            for (var i = 0; i < forLoopCycleCount; i++) {
                var text = "318446";
                UnityEngine.Debug.Log(text);
            }
        }
        if (openWhile) {
            // The counter is incremented after the log, so a whileLoopCycleCount of 3 logs three
            // values (i = 0, 1, 2), and a count of zero logs none.
            var i = 0;
            while (i < whileLoopCycleCount) {
                var num = UnityEngine.Random.Range(0, 100);
                UnityEngine.Debug.Log(num);
                i++;
            }
        }
        if (openForLoop) {
            for (var i = 0; i < forLoopCycleCount; i++) {
                UnityEngine.Debug.Log(967428);
            }
        }
        if (openWhile) {
            var i = 0;
            while (i < whileLoopCycleCount) {
                var text = "188124";
                UnityEngine.Debug.Log(text);
                i++;
            }
        }
        // Both branches log a string, so openIfElse only chooses which text appears, never whether
        // a line is written.
        if (openIfElse) {
            var text = "282244";
            UnityEngine.Debug.Log(text);
        }
        else {
            var text = "105046";
            UnityEngine.Debug.Log(text);
        }
        if (openWhile) {
            var i = 0;
            while (i < whileLoopCycleCount) {
                UnityEngine.Debug.Log(527274);
                i++;
            }
        }
        if (openWhile) {
            var i = 0;
            while (i < whileLoopCycleCount) {
                UnityEngine.Debug.Log(860249);
                i++;
            }
        }
        if (openIfElse) {
            var num = UnityEngine.Random.Range(0, 100);
            UnityEngine.Debug.Log(num);
        }
        else {
            UnityEngine.Debug.Log(339182);
        }
        if (openForLoop) {
            for (var i = 0; i < forLoopCycleCount; i++) {
                var text = "478683";
                UnityEngine.Debug.Log(text);
            }
        }
        if (openWhile) {
            var i = 0;
            while (i < whileLoopCycleCount) {
                UnityEngine.Debug.Log(455266);
                i++;
            }
        }
        return default(object);
    }
    /// <summary>
    /// The counter stops once it equals the count, so even a count of int.MaxValue never overflows
    /// i.
    /// </summary>
    public static System.Int32 forLoopCycleCount = 1000;
    public static System.Boolean openForLoop = true;
    public static System.Boolean openWhile = true;
    public static System.Boolean openIfElse = true;
    public static System.Int32 whileLoopCycleCount = 1000;
}
