/*
 * Logs a fixed sequence to the Unity log and returns 0; public static flags and counts decide the
 * branches and the loop lengths.
 */
using UnityEngine;

public static class X2231830D1896109 {
  public static int forLoopCycleCount = 1000;
  public static bool openForLoop = true;
  public static bool openWhile = true;
  public static bool openIfElse = true;
  public static int whileLoopCycleCount = 1000;
  /// <summary>
  /// The defaults give 8002 entries per call: eight loops of 1000 and two if-else entries; turning
  /// openWhile off drops the three while loops, leaving 5002.
  /// </summary>
  public static int A7818830E9843263XDZKM() {
    // Both branches log a random int from 0 to 99, so the flag does not change what this block
    // does.
    if (openIfElse) {
      Debug.Log(Random.Range(0, 100));
    } else {
      Debug.Log(Random.Range(0, 100));
    }
    if (openWhile) {
      var i = 0;
      while (i < whileLoopCycleCount) {
        Debug.Log(617541);
        i++;
      }
    }
    if (openForLoop)
      for (int i = 0; i < forLoopCycleCount; i++) {
        Debug.Log("830547");
      }
    if (openIfElse) {
      Debug.Log(367213);
    } else {
      Debug.Log(Random.Range(0, 100));
    }
    if (openForLoop)
      for (int i = 0; i < forLoopCycleCount; i++) Debug.Log(2617);
    if (openWhile) {
      var i = 0;
      while (i < whileLoopCycleCount) {
        Debug.Log(Random.Range(0, 100));
        i++;
      }
    }
    if (openForLoop)
      for (int i = 0; i < forLoopCycleCount; i++) Debug.Log(481293);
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
    if (openForLoop)
      for (int i = 0; i < forLoopCycleCount; i++) {
        Debug.Log("834990");
      }
    return 0;
  }
}
