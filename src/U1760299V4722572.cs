/// <summary>
/// Logs constants, strings and random numbers to the Unity console and returns the long value 0.
/// The blocks run in order, and each checks one of this class's static flags. The loops take their
/// lengths from the two count fields. With defaults one call writes 5 for-loops × 1000 + 3
/// while-loops × 1000 + 2 if-else lines = 8002 lines.
/// </summary>
public static class U1760299V4722572 {
	
	public static long D1857443U5184289MFCNTFXSZX(){
        if (openForLoop) {
            for (int index= 0;index<forLoopCycleCount; index++){
		        // The same boxed integer is logged on each of the forLoopCycleCount passes.
		        UnityEngine.Debug.Log (159961);
            }
        }
        if (openWhile) {
            int count=0;
            while (count < whileLoopCycleCount) {
		        string text= "733451";
		        UnityEngine.Debug.Log(text);count=count+1;}
        }
        if (openForLoop) {
            for (int index= 0;index<forLoopCycleCount; index++){
		        UnityEngine.Debug.Log (45552);
            }
        }
        if (openForLoop) {
            for (int index= 0;index<forLoopCycleCount; index++){
		        UnityEngine.Debug.Log (628343);
            }
        }
        // A random value from 0 to 99 is logged when openIfElse is true, and a fixed string when
        // it is false.
        if (openIfElse) {
            int number= UnityEngine.Random.Range(0, 100);
	        UnityEngine.Debug.Log(number);
        }else {
            string text= "34510";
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
		        string text= "225594";
		        UnityEngine.Debug.Log(text);count=count+1;}
        }
        if (openForLoop) {
            for (int index= 0;index<forLoopCycleCount; index++){
		        string text= "113845";
		        UnityEngine.Debug.Log(text);
            }
        }
        if (openForLoop) {
            for (int index= 0;index<forLoopCycleCount; index++){
		        UnityEngine.Debug.Log (252681);
            }
        }
        if (openIfElse) {
            string text= "109880";
	        UnityEngine.Debug.Log(text);
        }else {
	        UnityEngine.Debug.Log (349570);
        }
        // The int literal 0 is widened to long, and this value is always returned.
        return 0;
    }
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    /// <summary>
    /// Turning openForLoop off skips five blocks, for 3000 + 2 = 3002 lines.
    /// </summary>
    public static int whileLoopCycleCount = 1000;
}
