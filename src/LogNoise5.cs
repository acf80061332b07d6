/// <summary>
/// Logs constant integers, constant strings and one run of random values to the Unity console and
/// returns null as a string. Three while loops, two for loops and five single-log if/else blocks
/// run in order. The defaults yield 5 + 5 × 1000 = 5005 lines and 1000 random draws.
/// </summary>
public static class LogNoise5 {
    public static System.String Run() {
        if (openWhile) {
            var i = 0;
            while (i < whileLoopCycleCount) {
                UnityEngine.Debug.Log(802775);
                i++;
            }
        }
        if (openForLoop) {
            for (var i = 0; i < forLoopCycleCount; i++) {
                UnityEngine.Debug.Log(658095);
            }
        }
        if (openIfElse) {
            var text = "352576";
            UnityEngine.Debug.Log(text);
        }
        else {
            UnityEngine.Debug.Log(27180);
        }
        if (openWhile) {
            var i = 0;
            while (i < whileLoopCycleCount) {
                // Each draw is 0 to 99, because the int overload of Range excludes its upper
                // bound.
                var num = UnityEngine.Random.Range(0, 100);
                UnityEngine.Debug.Log(num);
                i++;
            }
        }
        if (openWhile) {
            var i = 0;
            while (i < whileLoopCycleCount) {
                UnityEngine.Debug.Log(803102);
                i++;
            }
        }
        // Both branches log a constant integer, so openIfElse changes only which value appears.
        if (openIfElse) {
            UnityEngine.Debug.Log(608847);
        }
        else {
            UnityEngine.Debug.Log(908024);
        }
        if (openIfElse) {
            UnityEngine.Debug.Log(95082);
        }
        else {
            var text = "108354";
            UnityEngine.Debug.Log(text);
        }
        if (openIfElse) {
            UnityEngine.Debug.Log(166735);
        }
        else {
            UnityEngine.Debug.Log(901859);
        }
        if (openForLoop) {
            for (var i = 0; i < forLoopCycleCount; i++) {
                var text = "702694";
                UnityEngine.Debug.Log(text);
            }
        }
        if (openIfElse) {
            var text = "142367";
            UnityEngine.Debug.Log(text);
        }
        else {
            UnityEngine.Debug.Log(967647);
        }
        // default(string) is null, so a caller that uses the result must handle null.
        return default(System.String);
    }
    public static System.Int32 forLoopCycleCount = 1000;
    public static System.Boolean openForLoop = true;
    public static System.Boolean openWhile = true;
    public static System.Boolean openIfElse = true;
    public static System.Int32 whileLoopCycleCount = 1000;
}
