/// <summary>
/// Logs a series of constant, string and random messages to the Unity console and returns the zero
/// vector. The blocks run in order, each one checking a static flag of this class, and the loops
/// use the two count fields as their lengths. With defaults, one call writes 4 while-loops × 1000 +
/// 5 if-else lines + 1 for-loop × 1000 = 5005 lines.
/// </summary>
public static class I3105033S4847242 {
	
	public static UnityEngine.Vector3 N3399772M207862QXAZE(){
        if (openWhile) {
            int count=0;
            while (count < whileLoopCycleCount) {
		        UnityEngine.Debug.Log ((975126));
		        count=count+1;
            }
        }
        // Only one branch runs, so each if-else block here adds exactly one line.
        if (openIfElse) {
            string text= "33536";
	        UnityEngine.Debug.Log(text);
        }else {
	        UnityEngine.Debug.Log (38804);
        }
        if (openWhile) {
            int count=0;
            while (count < whileLoopCycleCount) {
		        UnityEngine.Debug.Log ((197323));
		        count=count+1;
            }
        }
        if (openIfElse) {
            int number= UnityEngine.Random.Range(0, 100);
	        UnityEngine.Debug.Log(number);
        }else {
            string text= "989718";
	        UnityEngine.Debug.Log(text);
        }
        if (openWhile) {
            int count=0;
            while (count < whileLoopCycleCount) {
		        string text= "994390";
		        UnityEngine.Debug.Log(text);count=count+1;}
        }
        if (openIfElse) {
            string text= "95935";
	        UnityEngine.Debug.Log(text);
        }else {
            int number= UnityEngine.Random.Range(0, 100);
	        UnityEngine.Debug.Log(number);
        }
        if (openIfElse) {
	        UnityEngine.Debug.Log (925200);
        }else {
	        UnityEngine.Debug.Log (306182);
        }
        if (openIfElse) {
	        UnityEngine.Debug.Log (907283);
        }else {
	        UnityEngine.Debug.Log (463049);
        }
        // This loop runs whileLoopCycleCount times, 1000 by default, and logs the same constant on
        // every pass.
        if (openWhile) {
            int count=0;
            while (count < whileLoopCycleCount) {
		        UnityEngine.Debug.Log ((334366));
		        count=count+1;
            }
        }
        if (openForLoop) {
            for (int index= 0;index<forLoopCycleCount; index++){
		        UnityEngine.Debug.Log (178620);
            }
        }
        // Always (0, 0, 0), whichever branches ran.
        return default(UnityEngine.Vector3);
    }
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    /// <summary>
    /// Turning off openWhile skips four blocks, leaving 5005 − 4000 = 1005 lines.
    /// </summary>
    public static bool openWhile = true;
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;
}
