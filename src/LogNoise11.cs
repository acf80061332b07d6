/// <summary>
/// Logs a fixed run of integers, strings and random values to the Unity console, then returns the
/// default Vector3, which is (0, 0, 0). Six single-log if/else blocks, three for loops and one
/// while loop run in order. With the default settings, one call writes 6 + 4 × 1000 = 4006 lines.
/// </summary>
public static class LogNoise11 {
    public static UnityEngine.Vector3 Run() {
        if (openIfElse) {
            UnityEngine.Debug.Log(844397);
        }
        else {
            UnityEngine.Debug.Log(275279);
        }
        if (openIfElse) {
            UnityEngine.Debug.Log(57737);
        }
        else {
            UnityEngine.Debug.Log(739891);
        }
        if (openForLoop) {
            for (var i = 0; i < forLoopCycleCount; i++) {
                var text = "800903";
                UnityEngine.Debug.Log(text);
            }
        }
        if (openForLoop) {
            for (var i = 0; i < forLoopCycleCount; i++) {
                // Each iteration draws a new value from Range(0, 100). Each draw also advances
                // UnityEngine.Random's shared state, so other code that uses that generator gets a
                // different sequence afterwards.
                var num = UnityEngine.Random.Range(0, 100);
                UnityEngine.Debug.Log(num);
            }
        }
        if (openIfElse) {
            UnityEngine.Debug.Log(562296);
        }
        else {
            var num = UnityEngine.Random.Range(0, 100);
            UnityEngine.Debug.Log(num);
        }
        if (openIfElse) {
            var text = "466777";
            UnityEngine.Debug.Log(text);
        }
        else {
            UnityEngine.Debug.Log(712149);
        }
        if (openIfElse) {
            var num = UnityEngine.Random.Range(0, 100);
            UnityEngine.Debug.Log(num);
        }
        else {
            UnityEngine.Debug.Log(532614);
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
                UnityEngine.Debug.Log(873159);
                i++;
            }
        }
        // Both branches are identical, so the flag has no visible effect here: a random number is
        // logged either way.
        if (openIfElse) {
            var num = UnityEngine.Random.Range(0, 100);
            UnityEngine.Debug.Log(num);
        }
        else {
            var num = UnityEngine.Random.Range(0, 100);
            UnityEngine.Debug.Log(num);
        }
        return default(UnityEngine.Vector3);
    }
    /// <summary>
    /// Setting openForLoop to false removes the three for-loop blocks and cuts the default output
    /// from 4006 to 1006 lines.
    /// </summary>
    public static System.Int32 forLoopCycleCount = 1000;
    public static System.Boolean openForLoop = true;
    public static System.Boolean openWhile = true;
    public static System.Boolean openIfElse = true;
    public static System.Int32 whileLoopCycleCount = 1000;
}
