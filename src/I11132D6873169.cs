/// <summary>
/// Logs repeated strings, constants and random numbers to the Unity console and returns null. Each
/// block checks one of this class's static flags, and the loops repeat according to the two count
/// fields. Most of the output comes from for-loops: with defaults a call writes 7 × 1000 + 2 × 1000
/// + 1 = 9001 lines.
/// </summary>
public static class I11132D6873169 {
	
	public static object N6605426Q8964684SGPWVFIOBBQP(){
        // The count variable is local to this block, so the later while-block starts again from
        // zero.
        if (openWhile) {
            int count=0;
            while (count < whileLoopCycleCount) {
		        UnityEngine.Debug.Log ((784429));
		        count=count+1;
            }
        }
        if (openForLoop) {
            for (int index= 0;index<forLoopCycleCount; index++){
		        string text= "581148";
		        UnityEngine.Debug.Log(text);
            }
        }
        if (openForLoop) {
            for (int index= 0;index<forLoopCycleCount; index++){
		        string text= "547051";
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
		        UnityEngine.Debug.Log (330158);
            }
        }
        // In both branches this block adds a single line: a random value from 0 to 99 when
        // openIfElse is true, a constant when it is false.
        if (openIfElse) {
            int number= UnityEngine.Random.Range(0, 100);
	        UnityEngine.Debug.Log(number);
        }else {
	        UnityEngine.Debug.Log (783324);
        }
        if (openForLoop) {
            for (int index= 0;index<forLoopCycleCount; index++){
		        int number= UnityEngine.Random.Range(0, 100);
		        UnityEngine.Debug.Log(number);
            }
        }
        if (openForLoop) {
            for (int index= 0;index<forLoopCycleCount; index++){
		        string text= "744627";
		        UnityEngine.Debug.Log(text);
            }
        }
        if (openWhile) {
            int count=0;
            while (count < whileLoopCycleCount) {
		        UnityEngine.Debug.Log ((37626));
		        count=count+1;
            }
        }
        if (openForLoop) {
            for (int index= 0;index<forLoopCycleCount; index++){
		        string text= "638405";
		        UnityEngine.Debug.Log(text);
            }
        }
        // The return value carries nothing from the work above.
        return null;
    }
    /// <summary>
    /// With openForLoop false the method still runs both while-blocks and the branch, for 2 × 1000
    /// + 1 = 2001 lines.
    /// </summary>
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;
}
