/// <summary>
/// Logs constant numbers, constant strings and random values to the Unity console and returns null.
/// Four for loops, two while loops and four single-log if/else blocks run in sequence. With the
/// default counts of 1000, a call writes 4 + 6 × 1000 = 6004 lines.
/// </summary>
public static class LogNoise13 {
    public static object Run() {
        if (openForLoop) {
            for (var i = 0; i < forLoopCycleCount; i++) {
                var num = UnityEngine.Random.Range(0, 100);
                UnityEngine.Debug.Log(num);
            }
        }
        if (openForLoop) {
            for (var i = 0; i < forLoopCycleCount; i++) {
                UnityEngine.Debug.Log(459470);
            }
        }
        // Both branches log a string, so the flag only selects the text.
        if (openIfElse) {
            var text = "290982";
            UnityEngine.Debug.Log(text);
        }
        else {
            var text = "343873";
            UnityEngine.Debug.Log(text);
        }
        if (openForLoop) {
            for (var i = 0; i < forLoopCycleCount; i++) {
                var text = "532861";
                UnityEngine.Debug.Log(text);
            }
        }
        if (openIfElse) {
            UnityEngine.Debug.Log(55264);
        }
        else {
            UnityEngine.Debug.Log(397619);
        }
        if (openWhile) {
            // Starting at 0 and incrementing after each log, this loop runs exactly
            // whileLoopCycleCount times. It does not run at all if the count is zero or negative.
            var i = 0;
            while (i < whileLoopCycleCount) {
                UnityEngine.Debug.Log(188553);
                i++;
            }
        }
        if (openForLoop) {
            for (var i = 0; i < forLoopCycleCount; i++) {
                UnityEngine.Debug.Log(402065);
            }
        }
        if (openIfElse) {
            var text = "245168";
            UnityEngine.Debug.Log(text);
        }
        else {
            var num = UnityEngine.Random.Range(0, 100);
            UnityEngine.Debug.Log(num);
        }
        if (openIfElse) {
            UnityEngine.Debug.Log(470096);
        }
        else {
            UnityEngine.Debug.Log(244502);
        }
        if (openWhile) {
            var i = 0;
            while (i < whileLoopCycleCount) {
                var text = "539944";
                UnityEngine.Debug.Log(text);
                i++;
            }
        }
        return default(object);
    }
    /// <summary>
    /// Setting this count to 10 shrinks the four for loops to 40 log lines, giving 2044 in total
    /// with the other defaults.
    /// </summary>
    public static System.Int32 forLoopCycleCount = 1000;
    public static System.Boolean openForLoop = true;
    public static System.Boolean openWhile = true;
    public static System.Boolean openIfElse = true;
    public static System.Int32 whileLoopCycleCount = 1000;
}
