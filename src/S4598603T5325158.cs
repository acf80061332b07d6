/*
 * Logs a set series of entries to the Unity log and returns a zero vector; public static flags
 * choose the branches and whether loops run, and public static counts set the loop lengths.
 */
using UnityEngine;

public static class S4598603T5325158 {
  public static int forLoopCycleCount = 1000;
  public static bool openForLoop = true;
  public static bool openWhile = true;
  public static bool openIfElse = true;
  public static int whileLoopCycleCount = 1000;
  /// <summary>
  /// The result is new Vector3(), which is (0, 0, 0) whatever the flags and counts are.
  /// </summary>
  public static Vector3 U2821346Z9751978NDDPALQ() {
    if (openIfElse) {
      Debug.Log(606005);
    } else {
      Debug.Log(239589);
    }
    if (openIfElse) {
      Debug.Log(19624);
    } else {
      Debug.Log(320811);
    }
    if (openForLoop)
      for (int i = 0; i < forLoopCycleCount; i++) {
        Debug.Log(Random.Range(0, 100));
      }
    if (openForLoop)
      for (int i = 0; i < forLoopCycleCount; i++) {
        Debug.Log(Random.Range(0, 100));
      }
    if (openIfElse) {
      Debug.Log("949497");
    } else {
      Debug.Log("936647");
    }
    if (openIfElse) {
      Debug.Log(Random.Range(0, 100));
    } else {
      Debug.Log(251582);
    }
    // With the defaults, the whole call logs 5005 entries: four for loops and this while loop at
    // 1000 each, plus five if-else entries.
    if (openWhile) {
      var i = 0;
      while (i < whileLoopCycleCount) {
        Debug.Log(Random.Range(0, 100));
        i++;
      }
    }
    if (openForLoop)
      for (int i = 0; i < forLoopCycleCount; i++) {
        Debug.Log(Random.Range(0, 100));
      }
    if (openIfElse) {
      Debug.Log("296390");
    } else {
      Debug.Log(Random.Range(0, 100));
    }
    if (openForLoop)
      for (int i = 0; i < forLoopCycleCount; i++) {
        Debug.Log("206916");
      }
    return new Vector3();
  }
}
