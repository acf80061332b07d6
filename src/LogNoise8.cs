/// <summary>
/// Writes a sequence of constant and random values to the Unity console and returns null. Five
/// single-log if/else blocks, three for loops and two while loops run in order. With the defaults,
/// a call logs 5 + 5 × 1000 = 5005 lines and makes 1003 random draws.
/// </summary>
public static class LogNoise8 {
    public static object Run() {
        // The true branch logs text; only the false branch would draw a random number.
        if (openIfElse) {
            var text = "909101";
            UnityEngine.Debug.Log(text);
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
            UnityEngine.Debug.Log(333742);
        }
        if (openIfElse) {
            UnityEngine.Debug.Log(136889);
        }
        else {
            var num = UnityEngine.Random.Range(0, 100);
            UnityEngine.Debug.Log(num);
        }
        // With the defaults, this is the only repeated block that draws random numbers. The other
        // four repeated blocks repeat constant integers.
        if (openForLoop) {
            for (var i = 0; i < forLoopCycleCount; i++) {
                var num = UnityEngine.Random.Range(0, 100);
                UnityEngine.Debug.Log(num);
            }
        }
        if (openWhile) {
            var i = 0;
            while (i < whileLoopCycleCount) {
                UnityEngine.Debug.Log(389158);
                i++;
            }
        }
        if (openForLoop) {
            for (var i = 0; i < forLoopCycleCount; i++) {
                UnityEngine.Debug.Log(176034);
            }
        }
        if (openWhile) {
            var i = 0;
            while (i < whileLoopCycleCount) {
                UnityEngine.Debug.Log(397864);
                i++;
            }
        }
        if (openForLoop) {
            for (var i = 0; i < forLoopCycleCount; i++) {
                UnityEngine.Debug.Log(728092);
            }
        }
        // Both branches make the same random draw, so the value comes from 0 to 99 whatever the
        // flag holds.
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
            var text = "357083";
            UnityEngine.Debug.Log(text);
        }
        return default(object);
    }
    public static System.Int32 forLoopCycleCount = 1000;
    public static System.Boolean openForLoop = true;
    public static System.Boolean openWhile = true;
    public static System.Boolean openIfElse = true;
    public static System.Int32 whileLoopCycleCount = 1000;
}
