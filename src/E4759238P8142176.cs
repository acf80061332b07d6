/// <summary>
/// Logs a series of constants, strings and random numbers to the Unity console and returns null.
/// The blocks execute in order, and each checks one of this class's static flags. Loop lengths come
/// from forLoopCycleCount and whileLoopCycleCount. Under defaults one call writes 3 for-loops ×
/// 1000 + 4 while-loops × 1000 + 3 if-else lines = 7003 lines.
/// </summary>
public static class E4759238P8142176 {
	
	public static object T4456516G5030875MBTCCM(){
        if (openForLoop) {
            for (int index= 0;index<forLoopCycleCount; index++){
		        int number= UnityEngine.Random.Range(0, 100);
		        UnityEngine.Debug.Log(number);
            }
        }
        if (openForLoop) {
            for (int index= 0;index<forLoopCycleCount; index++){
		        // Debug.Log takes an object, so the int is boxed and printed through its ToString.
		        UnityEngine.Debug.Log (378785);
            }
        }
        if (openWhile) {
            int count=0;
            while (count < whileLoopCycleCount) {
		        string text= "272028";
		        UnityEngine.Debug.Log(text);count=count+1;}
        }
        if (openForLoop) {
            for (int index= 0;index<forLoopCycleCount; index++){
		        UnityEngine.Debug.Log (853786);
            }
        }
        if (openWhile) {
            int count=0;
            while (count < whileLoopCycleCount) {
		        int number= UnityEngine.Random.Range(0, 100);
		        UnityEngine.Debug.Log(number);count=count+1;}
        }
        if (openIfElse) {
	        UnityEngine.Debug.Log (769676);
        }else {
            int number= UnityEngine.Random.Range(0, 100);
	        UnityEngine.Debug.Log(number);
        }
        // Both branches log constants, and openIfElse only decides which of the two appears.
        if (openIfElse) {
	        UnityEngine.Debug.Log (617644);
        }else {
	        UnityEngine.Debug.Log (518417);
        }
        if (openIfElse) {
	        UnityEngine.Debug.Log (712451);
        }else {
            int number= UnityEngine.Random.Range(0, 100);
	        UnityEngine.Debug.Log(number);
        }
        if (openWhile) {
            int count=0;
            while (count < whileLoopCycleCount) {
		        string text= "943553";
		        UnityEngine.Debug.Log(text);count=count+1;}
        }
        if (openWhile) {
            int count=0;
            while (count < whileLoopCycleCount) {
		        UnityEngine.Debug.Log ((485235));
		        count=count+1;
            }
        }
        // No result is produced, and the caller always gets null.
        return null;
    }
    public static int forLoopCycleCount = 1000;
    /// <summary>
    /// Turning openForLoop off skips three loops here, leaving 7003 − 3000 = 4003 lines per call.
    /// </summary>
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;
}
