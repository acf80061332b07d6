/// <summary>
/// Writes a sequence of random numbers, constants and strings to the Unity console and returns the
/// integer 0. The blocks run in order, each checking one of this class's static flags, and the
/// loops take their lengths from the two count fields. With defaults, a call writes 4 for-loops ×
/// 1000 + 4 while-loops × 1000 + 2 if-else lines = 8002 lines.
/// </summary>
public static class S5576677R8734389 {
	
	public static int K5675694Z9702152YJADJNWS(){
        if (openForLoop) {
            for (int index= 0;index<forLoopCycleCount; index++){
		        int number= UnityEngine.Random.Range(0, 100);
		        UnityEngine.Debug.Log(number);
            }
        }
        if (openWhile) {
            int count=0;
            while (count < whileLoopCycleCount) {
		        UnityEngine.Debug.Log ((39930));
		        count=count+1;
            }
        }
        if (openWhile) {
            int count=0;
            while (count < whileLoopCycleCount) {
		        int number= UnityEngine.Random.Range(0, 100);
		        UnityEngine.Debug.Log(number);count=count+1;}
        }
        // The string is created again on every pass, and the same text is logged 1000 times by
        // default.
        if (openForLoop) {
            for (int index= 0;index<forLoopCycleCount; index++){
		        string text= "531905";
		        UnityEngine.Debug.Log(text);
            }
        }
        if (openForLoop) {
            for (int index= 0;index<forLoopCycleCount; index++){
		        UnityEngine.Debug.Log (584973);
            }
        }
        if (openForLoop) {
            for (int index= 0;index<forLoopCycleCount; index++){
		        string text= "742947";
		        UnityEngine.Debug.Log(text);
            }
        }
        if (openWhile) {
            int count=0;
            while (count < whileLoopCycleCount) {
		        string text= "222420";
		        UnityEngine.Debug.Log(text);count=count+1;}
        }
        // The int is boxed to object for Debug.Log on each of the whileLoopCycleCount passes.
        if (openWhile) {
            int count=0;
            while (count < whileLoopCycleCount) {
		        UnityEngine.Debug.Log (986393);
		        count=count+1;
            }
        }
        // Exactly one line is added here: a constant when openIfElse is true, a string otherwise.
        if (openIfElse) {
	        UnityEngine.Debug.Log (611227);
        }else {
            string text= "541546";
	        UnityEngine.Debug.Log(text);
        }
        if (openIfElse) {
            string text= "184337";
	        UnityEngine.Debug.Log(text);
        }else {
            int number= UnityEngine.Random.Range(0, 100);
	        UnityEngine.Debug.Log(number);
        }
        // The result is a constant 0.
        return 0;
    }
    /// <summary>
    /// Setting forLoopCycleCount to 0 empties the four for-blocks, leaving 4000 + 2 = 4002 lines.
    /// </summary>
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;
}
