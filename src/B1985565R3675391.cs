/// <summary>
/// Writes a fixed run of console messages and returns null, with no result drawn from the output.
/// The method goes through its blocks top to bottom, and each block checks one of the static flags
/// below. Each loop gets its length from forLoopCycleCount or whileLoopCycleCount. With the
/// defaults, meaning all flags true and both counts 1000, one call logs 5 for-loops × 1000 + 4
/// while-loops × 1000 + 1 if-else line = 9001 lines.
/// </summary>
public static class B1985565R3675391 {
	
	public static object K3741655Y2363910AORREHIM(){
        if (openForLoop) {
            for (int index= 0;index<forLoopCycleCount; index++){
		        // Range with two int arguments excludes the upper bound, so each logged number is
		        // between 0 and 99.
		        int number= UnityEngine.Random.Range(0, 100);
		        UnityEngine.Debug.Log(number);
            }
        }
        if (openWhile) {
            int count=0;
            while (count < whileLoopCycleCount) {
		        int number= UnityEngine.Random.Range(0, 100);
		        UnityEngine.Debug.Log(number);count=count+1;}
        }
        // Exactly one branch runs, so this block adds one line whether openIfElse is true or
        // false.
        if (openIfElse) {
            int number= UnityEngine.Random.Range(0, 100);
	        UnityEngine.Debug.Log(number);
        }else {
            int number= UnityEngine.Random.Range(0, 100);
	        UnityEngine.Debug.Log(number);
        }
        if (openForLoop) {
            for (int index= 0;index<forLoopCycleCount; index++){
		        string text= "53209";
		        UnityEngine.Debug.Log(text);
            }
        }
        if (openWhile) {
            int count=0;
            while (count < whileLoopCycleCount) {
		        UnityEngine.Debug.Log ((140806));
		        count=count+1;
            }
        }
        if (openForLoop) {
            for (int index= 0;index<forLoopCycleCount; index++){
		        string text= "271984";
		        UnityEngine.Debug.Log(text);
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
		        int number= UnityEngine.Random.Range(0, 100);
		        UnityEngine.Debug.Log(number);count=count+1;}
        }
        if (openWhile) {
            int count=0;
            while (count < whileLoopCycleCount) {
		        UnityEngine.Debug.Log ((738555));
		        count=count+1;
            }
        }
        // The caller gets null whatever the flags are set to.
        return null;
    }
    /// <summary>
    /// The for-blocks read this field each time they start, so a zero or negative value makes them
    /// run no times even while openForLoop is true.
    /// </summary>
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;
}
