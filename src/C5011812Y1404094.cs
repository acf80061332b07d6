/// <summary>
/// Logs fixed strings, fixed integers and random numbers to the Unity console, then returns the
/// zero vector. Blocks run in order, and each checks one of this class's static flags. Loop lengths
/// come from the two count fields. With the defaults, one call writes 2 for-loops × 1000 + 3
/// while-loops × 1000 + 5 if-else lines = 5005 lines.
/// </summary>
public static class C5011812Y1404094 {
	
	public static UnityEngine.Vector3 L9496261O6196654GDGSOIGCKHPAUC(){
        if (openIfElse) {
            string text= "658670";
	        UnityEngine.Debug.Log(text);
        }else {
            // Runs only when openIfElse is false. Range(0, 100) yields a value from 0 to 99.
            int number= UnityEngine.Random.Range(0, 100);
	        UnityEngine.Debug.Log(number);
        }
        if (openIfElse) {
            string text= "662114";
	        UnityEngine.Debug.Log(text);
        }else {
            string text= "241240";
	        UnityEngine.Debug.Log(text);
        }
        // The counter starts at zero on every call, so each call logs the full whileLoopCycleCount
        // lines rather than picking up where an earlier call stopped.
        if (openWhile) {
            int count=0;
            while (count < whileLoopCycleCount) {
		        UnityEngine.Debug.Log ((36333));
		        count=count+1;
            }
        }
        if (openForLoop) {
            for (int index= 0;index<forLoopCycleCount; index++){
		        string text= "432952";
		        UnityEngine.Debug.Log(text);
            }
        }
        if (openForLoop) {
            for (int index= 0;index<forLoopCycleCount; index++){
		        int number= UnityEngine.Random.Range(0, 100);
		        UnityEngine.Debug.Log(number);
            }
        }
        if (openIfElse) {
            int number= UnityEngine.Random.Range(0, 100);
	        UnityEngine.Debug.Log(number);
        }else {
	        UnityEngine.Debug.Log (497568);
        }
        if (openIfElse) {
            string text= "302159";
	        UnityEngine.Debug.Log(text);
        }else {
            int number= UnityEngine.Random.Range(0, 100);
	        UnityEngine.Debug.Log(number);
        }
        if (openIfElse) {
	        UnityEngine.Debug.Log (77324);
        }else {
	        UnityEngine.Debug.Log (208603);
        }
        if (openWhile) {
            int count=0;
            while (count < whileLoopCycleCount) {
		        string text= "978046";
		        UnityEngine.Debug.Log(text);count=count+1;}
        }
        if (openWhile) {
            int count=0;
            while (count < whileLoopCycleCount) {
		        string text= "335864";
		        UnityEngine.Debug.Log(text);count=count+1;}
        }
        // default(Vector3) is (0, 0, 0), and none of the logging above affects it.
        return default(UnityEngine.Vector3);
    }
    /// <summary>
    /// These static fields belong to this class alone, so changing them leaves the fields of the
    /// same name in other classes untouched.
    /// </summary>
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;
}
