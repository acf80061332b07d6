/// <summary>
/// Logs strings, constants and random numbers to the Unity console and returns a null string. Each
/// block checks one of this class's static flags. All the repeating blocks here are while-loops, so
/// whileLoopCycleCount alone sets how long a call takes. With defaults a call writes 4 if-else
/// lines + 6 while-loops × 1000 = 6004 lines.
/// </summary>
public static class V4814973X2648541 {
	
	public static string A4115239W8425190FXGJYLXRIJT(){
        if (openIfElse) {
            string text= "83456";
	        UnityEngine.Debug.Log(text);
        }else {
	        // Runs only when openIfElse is false, and logs a value from 0 to 99.
	        int number= UnityEngine.Random.Range(0, 100);
	        UnityEngine.Debug.Log(number);
        }
        // The count is local and reset on each call, so every call repeats the full
        // whileLoopCycleCount lines.
        if (openWhile) {
            int count=0;
            while (count < whileLoopCycleCount) {
		        string text= "911938";
		        UnityEngine.Debug.Log(text);count=count+1;}
        }
        if (openWhile) {
            int count=0;
            while (count < whileLoopCycleCount) {
		        string text= "90434";
		        UnityEngine.Debug.Log(text);count=count+1;}
        }
        if (openIfElse) {
	        UnityEngine.Debug.Log (50700);
        }else {
            string text= "880819";
	        UnityEngine.Debug.Log(text);
        }
        if (openIfElse) {
            string text= "822933";
	        UnityEngine.Debug.Log(text);
        }else {
            string text= "543710";
	        UnityEngine.Debug.Log(text);
        }
        if (openIfElse) {
            int number= UnityEngine.Random.Range(0, 100);
	        UnityEngine.Debug.Log(number);
        }else {
            string text= "717157";
	        UnityEngine.Debug.Log(text);
        }
        if (openWhile) {
            int count=0;
            while (count < whileLoopCycleCount) {
		        int number= UnityEngine.Random.Range(0, 100);
		        UnityEngine.Debug.Log(number);count=count+1;}
        }
        if (openWhile) {
            int count=0;
            while (count < whileLoopCycleCount) {
		        int number= UnityEngine.Random.Range(0, 100);
		        UnityEngine.Debug.Log(number);count=count+1;}
        }
        // Logs the same boxed integer on each pass.
        if (openWhile) {
            int count=0;
            while (count < whileLoopCycleCount) {
		        UnityEngine.Debug.Log (377037);
		        count=count+1;
            }
        }
        if (openWhile) {
            int count=0;
            while (count < whileLoopCycleCount) {
		        string text= "312179";
		        UnityEngine.Debug.Log(text);count=count+1;}
        }
        // The caller always receives null.
        return null;
    }
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    /// <summary>
    /// With openWhile false only the four if-else lines remain, and with whileLoopCycleCount at 100
    /// the total is 600 + 4 = 604 lines.
    /// </summary>
    public static int whileLoopCycleCount = 1000;
}
