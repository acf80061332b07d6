/// <summary>
/// Logs constants, random numbers and strings to the Unity console and returns the integer 0. The
/// blocks run in order, each checking one of this class's static flags, and the loops repeat
/// according to the two count fields. With defaults a call writes 5 for-loops × 1000 + 2
/// while-loops × 1000 + 3 if-else lines = 7003 lines.
/// </summary>
public static class Y4927968T8178135 {
	
	public static int A493714X2068558ISIHYGHJXPE(){
        // This loop repeats the same constant for forLoopCycleCount passes, writing 1000 identical
        // lines by default.
        if (openForLoop) {
            for (int index= 0;index<forLoopCycleCount; index++){
		        UnityEngine.Debug.Log (518181);
            }
        }
        if (openForLoop) {
            for (int index= 0;index<forLoopCycleCount; index++){
		        int number= UnityEngine.Random.Range(0, 100);
		        UnityEngine.Debug.Log(number);
            }
        }
        if (openForLoop) {
            for (int index= 0;index<forLoopCycleCount; index++){
		        int number= UnityEngine.Random.Range(0, 100);
		        UnityEngine.Debug.Log(number);
            }
        }
        if (openWhile) {
            int count=0;
            while (count < whileLoopCycleCount) {
		        string text= "843147";
		        UnityEngine.Debug.Log(text);count=count+1;}
        }
        if (openForLoop) {
            for (int index= 0;index<forLoopCycleCount; index++){
		        string text= "328523";
		        UnityEngine.Debug.Log(text);
            }
        }
        // Only one branch logs, so this block adds a single line either way.
        if (openIfElse) {
	        UnityEngine.Debug.Log (157380);
        }else {
            string text= "318490";
	        UnityEngine.Debug.Log(text);
        }
        if (openForLoop) {
            for (int index= 0;index<forLoopCycleCount; index++){
		        UnityEngine.Debug.Log (357676);
            }
        }
        if (openIfElse) {
            string text= "540952";
	        UnityEngine.Debug.Log(text);
        }else {
	        UnityEngine.Debug.Log (111099);
        }
        if (openWhile) {
            int count=0;
            while (count < whileLoopCycleCount) {
		        int number= UnityEngine.Random.Range(0, 100);
		        UnityEngine.Debug.Log(number);count=count+1;}
        }
        if (openIfElse) {
            int number= UnityEngine.Random.Range(0, 100);
	        UnityEngine.Debug.Log(number);
        }else {
	        UnityEngine.Debug.Log (225426);
        }
        // The return is a constant 0.
        return 0;
    }
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    /// <summary>
    /// Setting whileLoopCycleCount to 0 empties both while-blocks, which leaves 5000 + 3 = 5003
    /// lines.
    /// </summary>
    public static int whileLoopCycleCount = 1000;
}
