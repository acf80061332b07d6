/// <summary>
/// Sends a fixed pattern of log messages to the Unity console and returns Vector3's default, the
/// zero vector. Three single-log if/else blocks, four for loops and three while loops execute in
/// order. With all flags true and both counts at 1000, one call emits 3 + 7 × 1000 = 7003 lines.
/// </summary>
public static class LogNoise14 {
    public static UnityEngine.Vector3 Run() {
        // Both branches make the same random draw, so this block logs a value from 0 to 99
        // whatever openIfElse holds.
        if (openIfElse) {
            var num = UnityEngine.Random.Range(0, 100);
            UnityEngine.Debug.Log(num);
        }
        else {
            var num = UnityEngine.Random.Range(0, 100);
            UnityEngine.Debug.Log(num);
        }
        if (openIfElse) {
            var num = UnityEngine.Random.Range(0, 100);
            UnityEngine.Debug.Log(num);
        }
        else {
            var text = "867016";
            UnityEngine.Debug.Log(text);
        }
        if (openForLoop) {
            for (var i = 0; i < forLoopCycleCount; i++) {
                // Range(0, 100) with ints excludes 100. The 1000 draws here advance
                // UnityEngine.Random's shared state.
                var num = UnityEngine.Random.Range(0, 100);
                UnityEngine.Debug.Log(num);
            }
        }
        if (openForLoop) {
            for (var i = 0; i < forLoopCycleCount; i++) {
                UnityEngine.Debug.Log(940296);
            }
        }
        if (openForLoop) {
            for (var i = 0; i < forLoopCycleCount; i++) {
                UnityEngine.Debug.Log(879947);
            }
        }
        if (openWhile) {
            var i = 0;
            while (i < whileLoopCycleCount) {
                var text = "228839";
                UnityEngine.Debug.Log(text);
                i++;
            }
        }
        // The constant integer is logged instead of a random number only when openIfElse is false.
        if (openIfElse) {
            var num = UnityEngine.Random.Range(0, 100);
            UnityEngine.Debug.Log(num);
        }
        else {
            UnityEngine.Debug.Log(800216);
        }
        if (openForLoop) {
            for (var i = 0; i < forLoopCycleCount; i++) {
                var text = "63563";
                UnityEngine.Debug.Log(text);
            }
        }
        if (openWhile) {
            var i = 0;
            while (i < whileLoopCycleCount) {
                var text = "157356";
                UnityEngine.Debug.Log(text);
                i++;
            }
        }
        if (openWhile) {
            var i = 0;
            while (i < whileLoopCycleCount) {
                UnityEngine.Debug.Log(747665);
                i++;
            }
        }
        return default(UnityEngine.Vector3);
    }
    public static System.Int32 forLoopCycleCount = 1000;
    public static System.Boolean openForLoop = true;
    /// <summary>
    /// Turning openWhile off drops the three while loops and leaves 4003 lines per default call.
    /// </summary>
    public static System.Boolean openWhile = true;
    public static System.Boolean openIfElse = true;
    public static System.Int32 whileLoopCycleCount = 1000;
}
