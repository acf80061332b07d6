/// <summary>
/// Writes a long sequence of random and constant values to the Unity console and returns null.
/// Three for loops, four while loops and three single-log if/else blocks run from top to bottom.
/// With all flags true and counts at 1000, a call logs 3 + 7 × 1000 = 7003 lines, and 5001 of them
/// are random numbers.
/// </summary>
public static class LogNoise6 {
    public static object Run() {
        if (openForLoop) {
            for (var i = 0; i < forLoopCycleCount; i++) {
                // Each draw advances UnityEngine.Random's global state, so heavy use here changes
                // the values that other code gets next.
                var num = UnityEngine.Random.Range(0, 100);
                UnityEngine.Debug.Log(num);
            }
        }
        if (openIfElse) {
            var num = UnityEngine.Random.Range(0, 100);
            UnityEngine.Debug.Log(num);
        }
        else {
            var text = "379467";
            UnityEngine.Debug.Log(text);
        }
        if (openWhile) {
            var i = 0;
            while (i < whileLoopCycleCount) {
                UnityEngine.Debug.Log(172674);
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
                var num = UnityEngine.Random.Range(0, 100);
                UnityEngine.Debug.Log(num);
            }
        }
        if (openIfElse) {
            UnityEngine.Debug.Log(871805);
        }
        else {
            UnityEngine.Debug.Log(747665);
        }
        if (openWhile) {
            var i = 0;
            while (i < whileLoopCycleCount) {
                UnityEngine.Debug.Log(624091);
                i++;
            }
        }
        // The random number is logged only when openIfElse is false; by default the constant is
        // logged.
        if (openIfElse) {
            UnityEngine.Debug.Log(701636);
        }
        else {
            var num = UnityEngine.Random.Range(0, 100);
            UnityEngine.Debug.Log(num);
        }
        // This while block and the next one each draw and log whileLoopCycleCount random numbers,
        // 2000 together with the defaults. A count of zero or less skips both.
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
                var num = UnityEngine.Random.Range(0, 100);
                UnityEngine.Debug.Log(num);
                i++;
            }
        }
        return default(object);
    }
    /// <summary>
    /// These fields are public, static and mutable, so a value set by other code stays in force for
    /// every later call.
    /// </summary>
    public static System.Int32 forLoopCycleCount = 1000;
    public static System.Boolean openForLoop = true;
    public static System.Boolean openWhile = true;
    public static System.Boolean openIfElse = true;
    public static System.Int32 whileLoopCycleCount = 1000;
}
