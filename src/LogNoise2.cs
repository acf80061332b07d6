/// <summary>
/// Writes random numbers, fixed strings and fixed integers to the Unity console and returns 0 as a
/// long. Four single-log if/else blocks, three for loops and three while loops run from top to
/// bottom. Each is gated by a public static flag checked when the block is reached. The default
/// settings produce 4 + 6 × 1000 = 6004 lines and 2003 random draws per call.
/// </summary>
public static class LogNoise2 {
    public static System.Int64 Run() {
        if (openIfElse) {
            var num = UnityEngine.Random.Range(0, 100);
            UnityEngine.Debug.Log(num);
        }
        else {
            var text = "837539";
            UnityEngine.Debug.Log(text);
        }
        if (openIfElse) {
            var num = UnityEngine.Random.Range(0, 100);
            UnityEngine.Debug.Log(num);
        }
        else {
            var text = "412951";
            UnityEngine.Debug.Log(text);
        }
        // Both branches log a constant string, so openIfElse decides only which one appears.
        if (openIfElse) {
            var text = "671611";
            UnityEngine.Debug.Log(text);
        }
        else {
            var text = "116105";
            UnityEngine.Debug.Log(text);
        }
        if (openForLoop) {
            for (var i = 0; i < forLoopCycleCount; i++) {
                var num = UnityEngine.Random.Range(0, 100);
                UnityEngine.Debug.Log(num);
            }
        }
        if (openWhile) {
            // The counter starts at 0 and is incremented after the log, so the loop runs
            // whileLoopCycleCount times. A count of zero or below logs nothing.
            var i = 0;
            while (i < whileLoopCycleCount) {
                var num = UnityEngine.Random.Range(0, 100);
                UnityEngine.Debug.Log(num);
                i++;
            }
        }
        if (openIfElse) {
            var num = UnityEngine.Random.Range(0, 100);
            UnityEngine.Debug.Log(num);
        }
        else {
            var text = "242946";
            UnityEngine.Debug.Log(text);
        }
        if (openForLoop) {
            for (var i = 0; i < forLoopCycleCount; i++) {
                var text = "605315";
                UnityEngine.Debug.Log(text);
            }
        }
        if (openWhile) {
            var i = 0;
            while (i < whileLoopCycleCount) {
                var text = "579339";
                UnityEngine.Debug.Log(text);
                i++;
            }
        }
        if (openForLoop) {
            for (var i = 0; i < forLoopCycleCount; i++) {
                UnityEngine.Debug.Log(779469);
            }
        }
        if (openWhile) {
            var i = 0;
            while (i < whileLoopCycleCount) {
                var text = "299470";
                UnityEngine.Debug.Log(text);
                i++;
            }
        }
        return default(System.Int64);
    }
    /// <summary>
    /// With openIfElse false, the three random single lines become constant strings, which lowers
    /// the draws per call from 2003 to 2000.
    /// </summary>
    public static System.Int32 forLoopCycleCount = 1000;
    public static System.Boolean openForLoop = true;
    public static System.Boolean openWhile = true;
    public static System.Boolean openIfElse = true;
    public static System.Int32 whileLoopCycleCount = 1000;
}
