/// <summary>
/// Sends a sequence of string, constant and random-number messages to the Unity console and returns
/// the zero vector. The blocks run in order, each one checking one of this class's static flags,
/// and the loops repeat as many times as the two count fields say. With defaults a call writes 5
/// while-loops × 1000 + 2 for-loops × 1000 + 3 if-else lines = 7003 lines.
/// </summary>
public static class D4544409F7586930 {
	
	public static UnityEngine.Vector3 K1092787H4885899DNMAEKGQSHL(){
        if (openWhile) {
            int count=0;
            while (count < whileLoopCycleCount) {
		        string text= "873561";
		        UnityEngine.Debug.Log(text);count=count+1;}
        }
        if (openIfElse) {
            string text= "840278";
	        UnityEngine.Debug.Log(text);
        }else {
            string text= "964560";
	        UnityEngine.Debug.Log(text);
        }
        // Both branches draw a fresh random number, so the flag decides which line runs but not
        // what kind of value is logged.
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
		        string text= "757826";
		        UnityEngine.Debug.Log(text);count=count+1;}
        }
        if (openIfElse) {
            string text= "428825";
	        UnityEngine.Debug.Log(text);
        }else {
            int number= UnityEngine.Random.Range(0, 100);
	        UnityEngine.Debug.Log(number);
        }
        if (openForLoop) {
            for (int index= 0;index<forLoopCycleCount; index++){
		        int number= UnityEngine.Random.Range(0, 100);
		        UnityEngine.Debug.Log(number);
            }
        }
        if (openForLoop) {
            for (int index= 0;index<forLoopCycleCount; index++){
		        string text= "871386";
		        UnityEngine.Debug.Log(text);
            }
        }
        // Each pass draws a new number, so the 1000 values logged here vary independently of one
        // another.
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
        if (openWhile) {
            int count=0;
            while (count < whileLoopCycleCount) {
		        UnityEngine.Debug.Log ((712694));
		        count=count+1;
            }
        }
        // The returned vector is always (0, 0, 0).
        return default(UnityEngine.Vector3);
    }
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    /// <summary>
    /// Setting openWhile to false skips five of this method's blocks, which cuts a default call
    /// from 7003 lines to 2003.
    /// </summary>
    public static bool openWhile = true;
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;
}
