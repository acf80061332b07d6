/// <summary>
/// Logs random numbers, constants and strings to the Unity console and returns a null string. Each
/// block checks a static flag of this class, and the loops repeat according to forLoopCycleCount
/// and whileLoopCycleCount. With defaults one call writes 1 for-loop × 1000 + 5 if-else lines + 4
/// while-loops × 1000 = 5005 lines.
/// </summary>
public static class T1350689T8247306 {
	
	public static string F6986591Y4017278HFSLNMFBQ(){
        // This is the method's only for-loop, so forLoopCycleCount changes the total by exactly
        // its own value.
        if (openForLoop) {
            for (int index= 0;index<forLoopCycleCount; index++){
		        int number= UnityEngine.Random.Range(0, 100);
		        UnityEngine.Debug.Log(number);
            }
        }
        // Both branches draw a random value from 0 to 99, so the output has the same form
        // whichever branch runs.
        if (openIfElse) {
            int number= UnityEngine.Random.Range(0, 100);
	        UnityEngine.Debug.Log(number);
        }else {
            int number= UnityEngine.Random.Range(0, 100);
	        UnityEngine.Debug.Log(number);
        }
        if (openWhile) {
            int count=0;
            while (count < whileLoopCycleCount) {
		        UnityEngine.Debug.Log ((974594));
		        count=count+1;
            }
        }
        if (openIfElse) {
	        UnityEngine.Debug.Log (178297);
        }else {
            string text= "904001";
	        UnityEngine.Debug.Log(text);
        }
        if (openIfElse) {
            int number= UnityEngine.Random.Range(0, 100);
	        UnityEngine.Debug.Log(number);
        }else {
            int number= UnityEngine.Random.Range(0, 100);
	        UnityEngine.Debug.Log(number);
        }
        if (openWhile) {
            int count=0;
            while (count < whileLoopCycleCount) {
		        string text= "758241";
		        UnityEngine.Debug.Log(text);count=count+1;}
        }
        // Each branch logs a different fixed string, and the flag decides which one appears.
        if (openIfElse) {
            string text= "806368";
	        UnityEngine.Debug.Log(text);
        }else {
            string text= "19978";
	        UnityEngine.Debug.Log(text);
        }
        if (openWhile) {
            int count=0;
            while (count < whileLoopCycleCount) {
		        UnityEngine.Debug.Log ((285824));
		        count=count+1;
            }
        }
        if (openWhile) {
            int count=0;
            while (count < whileLoopCycleCount) {
		        UnityEngine.Debug.Log ((401754));
		        count=count+1;
            }
        }
        if (openIfElse) {
	        UnityEngine.Debug.Log (814646);
        }else {
	        UnityEngine.Debug.Log (111004);
        }
        // The method is declared to return a string but returns null.
        return null;
    }
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    /// <summary>
    /// If openWhile is false, the four while-blocks are skipped, leaving 1000 + 5 = 1005 lines.
    /// </summary>
    public static int whileLoopCycleCount = 1000;
}
