/// <summary>
/// Writes strings, literal integers and random numbers to the Unity console and returns 0 as a
/// long. One while loop, four for loops and five single-log if/else blocks run in a fixed order,
/// each guarded by a public static flag. The defaults give 5 + 5 × 1000 = 5005 log calls per run.
/// </summary>
public static class LogNoise12 {
    public static System.Int64 Run() {
        if (openWhile) {
            var i = 0;
            while (i < whileLoopCycleCount) {
                var text = "937192";
                UnityEngine.Debug.Log(text);
                i++;
            }
        }
        if (openIfElse) {
            var text = "515735";
            UnityEngine.Debug.Log(text);
        }
        else {
            var num = UnityEngine.Random.Range(0, 100);
            UnityEngine.Debug.Log(num);
        }
        if (openForLoop) {
            for (var i = 0; i < forLoopCycleCount; i++) {
                // Each of the 1000 default iterations uses up one value from UnityEngine.Random's
                // global state, which shifts what any later caller of that generator receives.
                var num = UnityEngine.Random.Range(0, 100);
                UnityEngine.Debug.Log(num);
            }
        }
        if (openIfElse) {
            var num = UnityEngine.Random.Range(0, 100);
            UnityEngine.Debug.Log(num);
        }
        else {
            var text = "608198";
            UnityEngine.Debug.Log(text);
        }
        if (openForLoop) {
            for (var i = 0; i < forLoopCycleCount; i++) {
                // The literal goes to Debug.Log's object parameter, so it is boxed and printed
                // through its ToString.
                UnityEngine.Debug.Log(233432);
            }
        }
        // Both branches draw and log a random number, so openIfElse changes nothing observable
        // here.
        if (openIfElse) {
            var num = UnityEngine.Random.Range(0, 100);
            UnityEngine.Debug.Log(num);
        }
        else {
            var num = UnityEngine.Random.Range(0, 100);
            UnityEngine.Debug.Log(num);
        }
        if (openIfElse) {
            UnityEngine.Debug.Log(898981);
        }
        else {
            var text = "513156";
            UnityEngine.Debug.Log(text);
        }
        if (openForLoop) {
            for (var i = 0; i < forLoopCycleCount; i++) {
                var text = "93257";
                UnityEngine.Debug.Log(text);
            }
        }
        if (openIfElse) {
            var text = "613413";
            UnityEngine.Debug.Log(text);
        }
        else {
            var num = UnityEngine.Random.Range(0, 100);
            UnityEngine.Debug.Log(num);
        }
        if (openForLoop) {
            for (var i = 0; i < forLoopCycleCount; i++) {
                var text = "793863";
                UnityEngine.Debug.Log(text);
            }
        }
        return default(System.Int64);
    }
    /// <summary>
    /// If both openForLoop and openWhile are false, a call logs only its five single lines.
    /// </summary>
    public static System.Int32 forLoopCycleCount = 1000;
    public static System.Boolean openForLoop = true;
    public static System.Boolean openWhile = true;
    public static System.Boolean openIfElse = true;
    public static System.Int32 whileLoopCycleCount = 1000;
}
