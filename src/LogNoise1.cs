/// <summary>
/// Writes a fixed sequence of messages to the Unity console and returns null without computing
/// anything. Five public static fields steer it. openIfElse picks a branch in each single-log
/// block, openForLoop and openWhile gate the repeated blocks, and the two counts set how often
/// those blocks repeat. With the defaults, one call emits 5 + 5 × 1000 = 5005 log lines.
/// </summary>
public static class LogNoise1 {
    public static object Run() {
        if (openIfElse) {
            UnityEngine.Debug.Log(173323);
        }
        else {
            UnityEngine.Debug.Log(530985);
        }
        if (openIfElse) {
            UnityEngine.Debug.Log(988843);
        }
        else {
            // The int overload of Range excludes its upper bound, so num is 0 to 99. This branch
            // runs only when openIfElse is false.
            var num = UnityEngine.Random.Range(0, 100);
            UnityEngine.Debug.Log(num);
        }
        if (openIfElse) {
            var text = "355591";
            UnityEngine.Debug.Log(text);
        }
        else {
            UnityEngine.Debug.Log(455499);
        }
        if (openIfElse) {
            var text = "729724";
            UnityEngine.Debug.Log(text);
        }
        else {
            UnityEngine.Debug.Log(39929);
        }
        if (openForLoop) {
            // A count of zero or less skips the body. Each flag and count is read when its block
            // is reached, so a change made during a call affects only later blocks.
            for (var i = 0; i < forLoopCycleCount; i++) {
                var num = UnityEngine.Random.Range(0, 100);
                UnityEngine.Debug.Log(num);
            }
        }
        if (openForLoop) {
            for (var i = 0; i < forLoopCycleCount; i++) {
                UnityEngine.Debug.Log(849393);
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
        if (openIfElse) {
            var text = "482275";
            UnityEngine.Debug.Log(text);
        }
        else {
            UnityEngine.Debug.Log(794037);
        }
        if (openWhile) {
            var i = 0;
            while (i < whileLoopCycleCount) {
                var text = "766201";
                UnityEngine.Debug.Log(text);
                i++;
            }
        }
        if (openForLoop) {
            for (var i = 0; i < forLoopCycleCount; i++) {
                var text = "407127";
                UnityEngine.Debug.Log(text);
            }
        }
        return default(object);
    }
    /// <summary>
    /// These fields are public, mutable and shared by every call, so a value set elsewhere stays
    /// until it is reset.
    /// </summary>
    public static System.Int32 forLoopCycleCount = 1000;
    public static System.Boolean openForLoop = true;
    public static System.Boolean openWhile = true;
    public static System.Boolean openIfElse = true;
    public static System.Int32 whileLoopCycleCount = 1000;
}
