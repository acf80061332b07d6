/// <summary>
/// Logs constants, strings and random numbers to the Unity console, then returns the zero vector.
/// Each block checks one of this class's static flags, and the loops repeat according to the two
/// count fields. While-loops make up most of the work: with defaults a call writes 5 × 1000 + 2
/// for-loops × 1000 + 3 if-else lines = 7003 lines.
/// </summary>
public static class N5852879U7052847 {
	
	public static UnityEngine.Vector3 P8179215G3144744ALFIB(){
        if (openWhile) {
            int count=0;
            while (count < whileLoopCycleCount) {
		        UnityEngine.Debug.Log ((776731));
		        count=count+1;
            }
        }
        // The bounds 0 and 100 give values from 0 to 99, because the int overload excludes the
        // upper bound.
        if (openForLoop) {
            for (int index= 0;index<forLoopCycleCount; index++){
		        int number= UnityEngine.Random.Range(0, 100);
		        UnityEngine.Debug.Log(number);
            }
        }
        // Both branches log constants, so the flag only decides which one appears.
        if (openIfElse) {
	        UnityEngine.Debug.Log (300736);
        }else {
	        UnityEngine.Debug.Log (461068);
        }
        if (openIfElse) {
            string text= "966038";
	        UnityEngine.Debug.Log(text);
        }else {
	        UnityEngine.Debug.Log (260217);
        }
        if (openForLoop) {
            for (int index= 0;index<forLoopCycleCount; index++){
		        string text= "42106";
		        UnityEngine.Debug.Log(text);
            }
        }
        if (openWhile) {
            int count=0;
            while (count < whileLoopCycleCount) {
		        UnityEngine.Debug.Log ((456328));
		        count=count+1;
            }
        }
        if (openWhile) {
            int count=0;
            while (count < whileLoopCycleCount) {
		        UnityEngine.Debug.Log ((944014));
		        count=count+1;
            }
        }
        if (openWhile) {
            int count=0;
            while (count < whileLoopCycleCount) {
		        UnityEngine.Debug.Log ((4022));
		        count=count+1;
            }
        }
        if (openWhile) {
            int count=0;
            while (count < whileLoopCycleCount) {
		        int number= UnityEngine.Random.Range(0, 100);
		        UnityEngine.Debug.Log(number);count=count+1;}
        }
        if (openIfElse) {
	        UnityEngine.Debug.Log (599613);
        }else {
            int number= UnityEngine.Random.Range(0, 100);
	        UnityEngine.Debug.Log(number);
        }
        // Returns (0, 0, 0) whatever the flags are.
        return default(UnityEngine.Vector3);
    }
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    /// <summary>
    /// With whileLoopCycleCount set to 10 the five while-blocks write 50 lines, giving 50 + 2000 +
    /// 3 = 2053 per call.
    /// </summary>
    public static int whileLoopCycleCount = 1000;
}
