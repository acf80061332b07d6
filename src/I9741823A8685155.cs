/// <summary>
/// Writes strings, constants and random numbers to the Unity console and returns null. Each block
/// checks one of this class's static flags. Here most blocks are single if-else lines rather than
/// loops. With defaults, a call writes 2 for-loops × 1000 + 1 while-loop × 1000 + 7 if-else lines =
/// 3007 lines.
/// </summary>
public static class I9741823A8685155 {
	
	public static object F8559301V8566169FPUZMXKG(){
        if (openForLoop) {
            for (int index= 0;index<forLoopCycleCount; index++){
		        string text= "741699";
		        UnityEngine.Debug.Log(text);
            }
        }
        // Both branches draw a random value from 0 to 99, so the output looks alike whichever one
        // runs.
        if (openIfElse) {
            int number= UnityEngine.Random.Range(0, 100);
	        UnityEngine.Debug.Log(number);
        }else {
            int number= UnityEngine.Random.Range(0, 100);
	        UnityEngine.Debug.Log(number);
        }
        if (openIfElse) {
            string text= "349015";
	        UnityEngine.Debug.Log(text);
        }else {
            int number= UnityEngine.Random.Range(0, 100);
	        UnityEngine.Debug.Log(number);
        }
        // Each pass draws a fresh number and adds one line, so this block writes
        // whileLoopCycleCount lines in total.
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
	        UnityEngine.Debug.Log (491364);
        }
        if (openIfElse) {
            string text= "699301";
	        UnityEngine.Debug.Log(text);
        }else {
	        UnityEngine.Debug.Log (222461);
        }
        if (openForLoop) {
            for (int index= 0;index<forLoopCycleCount; index++){
		        int number= UnityEngine.Random.Range(0, 100);
		        UnityEngine.Debug.Log(number);
            }
        }
        if (openIfElse) {
            string text= "105531";
	        UnityEngine.Debug.Log(text);
        }else {
            string text= "237662";
	        UnityEngine.Debug.Log(text);
        }
        if (openIfElse) {
	        UnityEngine.Debug.Log (272455);
        }else {
            string text= "935799";
	        UnityEngine.Debug.Log(text);
        }
        if (openIfElse) {
            string text= "678481";
	        UnityEngine.Debug.Log(text);
        }else {
	        UnityEngine.Debug.Log (966589);
        }
        // The caller receives null regardless of the flags.
        return null;
    }
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    /// <summary>
    /// openIfElse decides only which branch runs. Since every if-else block here logs one line
    /// either way, flipping it never changes the default total of 3007.
    /// </summary>
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;
}
