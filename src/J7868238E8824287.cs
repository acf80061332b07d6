/// <summary>
/// Logs strings, constants and random numbers to the Unity console, then returns the integer 0. The
/// blocks run in order, each one checking a static flag in this class. The loops run as many times
/// as forLoopCycleCount and whileLoopCycleCount say. With defaults, one call writes 4 if-else lines
/// + 3 while-loops × 1000 + 3 for-loops × 1000 = 6004 lines.
/// </summary>
public static class J7868238E8824287 {
	
	public static int K661975S1482088KTPTAGMTRRCM(){
        if (openIfElse) {
            string text= "422048";
	        UnityEngine.Debug.Log(text);
        }else {
	        UnityEngine.Debug.Log (388055);
        }
        // The counter goes up once per pass, so exactly whileLoopCycleCount lines are written, or
        // none if the count is zero or negative.
        if (openWhile) {
            int count=0;
            while (count < whileLoopCycleCount) {
		        string text= "797873";
		        UnityEngine.Debug.Log(text);count=count+1;}
        }
        // Each of the 1000 default passes draws a new random value from 0 to 99.
        if (openForLoop) {
            for (int index= 0;index<forLoopCycleCount; index++){
		        int number= UnityEngine.Random.Range(0, 100);
		        UnityEngine.Debug.Log(number);
            }
        }
        if (openForLoop) {
            for (int index= 0;index<forLoopCycleCount; index++){
		        string text= "537469";
		        UnityEngine.Debug.Log(text);
            }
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
		        UnityEngine.Debug.Log ((223856));
		        count=count+1;
            }
        }
        if (openForLoop) {
            for (int index= 0;index<forLoopCycleCount; index++){
		        string text= "523150";
		        UnityEngine.Debug.Log(text);
            }
        }
        if (openIfElse) {
            int number= UnityEngine.Random.Range(0, 100);
	        UnityEngine.Debug.Log(number);
        }else {
	        UnityEngine.Debug.Log (541990);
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
		        UnityEngine.Debug.Log ((269876));
		        count=count+1;
            }
        }
        // The result is always 0 and does not depend on anything logged.
        return 0;
    }
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    /// <summary>
    /// Lowering whileLoopCycleCount to 10 shrinks the three while-blocks to 30 lines, for a
    /// default-otherwise total of 3000 + 30 + 4 = 3034.
    /// </summary>
    public static int whileLoopCycleCount = 1000;
}
