/*
 * Logs a fixed series of entries to the Unity log and returns 0L; three public static switches
 * choose each block's branch and two public static counts set the loop lengths.
 */
using UnityEngine;

public static class O7532676C6389077 {
  public static int forLoopCycleCount = 1000;
  public static bool openForLoop = true;
  public static bool openWhile = true;
  public static bool openIfElse = true;
  public static int whileLoopCycleCount = 1000;
  /// <summary>
  /// The defaults give 7003 entries per call: seven loops of 1000 each, plus one entry from each of
  /// three if-else blocks.
  /// </summary>
  public static long V6620599Q1056818VEDGSPVOY() {
    if (openWhile) {
      var i = 0;
      while (i < whileLoopCycleCount) {
        Debug.Log(Random.Range(0, 100));
        i++;
      }
    }
    if (openIfElse) {
      Debug.Log("645195");
    } else {
      Debug.Log("649948");
    }
    // When openIfElse is true, this logs Random.Range(0, 100), an int from 0 to 99, because the
    // int overload excludes its upper bound.
    if (openIfElse) {
      Debug.Log(Random.Range(0, 100));
    } else {
      Debug.Log("603405");
    }
    if (openWhile) {
      var i = 0;
      while (i < whileLoopCycleCount) {
        Debug.Log(123311);
        i++;
      }
    }
    if (openForLoop)
      for (int i = 0; i < forLoopCycleCount; i++) Debug.Log(69269);
    if (openForLoop)
      for (int i = 0; i < forLoopCycleCount; i++) {
        Debug.Log(Random.Range(0, 100));
      }
    if (openForLoop)
      for (int i = 0; i < forLoopCycleCount; i++) {
        Debug.Log(Random.Range(0, 100));
      }
    if (openIfElse) {
      Debug.Log("416211");
    } else {
      Debug.Log(310724);
    }
    if (openWhile) {
      var i = 0;
      while (i < whileLoopCycleCount) {
        Debug.Log(414085);
        i++;
      }
    }
    if (openForLoop)
      for (int i = 0; i < forLoopCycleCount; i++) {
        Debug.Log(Random.Range(0, 100));
      }
    return 0L;
  }
}
