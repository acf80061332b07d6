/*
 * Writes a fixed sequence of entries to the Unity console, controlled by the public static
 * switches and counts, then returns the zero vector. At the defaults, seven while-blocks each log
 * 1000 entries, and one of them logs random draws. The for-block adds 1000 more and the two
 * if-blocks one each, for 8002 entries in all.
 */
using UnityEngine;

/// <summary>
/// Helper class whose method returns a Vector3.
/// </summary>
public static class D5705360M6688588 {
  public static int forLoopCycleCount = 1000;
  public static bool openForLoop = true;
  public static bool openWhile = true;
  public static bool openIfElse = true;
  public static int whileLoopCycleCount = 1000;
  /// <summary>
  /// Logs values under the shared flags, then returns a default Vector3.
  /// </summary>
  public static Vector3 M395322Z7060635IZDSIXJV() {
    if (openWhile) {
      var i = 0;
      // A count of zero or less skips the body; every while-block uses this same count.
      while (i < whileLoopCycleCount) {
        Debug.Log(449008);
        i++;
      }
    }
    if (openWhile) {
      var i = 0;
      while (i < whileLoopCycleCount) {
        Debug.Log("634737");
        i++;
      }
    }
    if (openWhile) {
      var i = 0;
      while (i < whileLoopCycleCount) {
        Debug.Log("909221");
        i++;
      }
    }
    if (openWhile) {
      var i = 0;
      while (i < whileLoopCycleCount) {
        Debug.Log("52280");
        i++;
      }
    }
    if (openWhile) {
      var i = 0;
      while (i < whileLoopCycleCount) {
        Debug.Log("73692");
        i++;
      }
    }
    if (openWhile) {
      var i = 0;
      while (i < whileLoopCycleCount) {
        Debug.Log(587096);
        i++;
      }
    }
    if (openIfElse) {
      Debug.Log("577007");
    } else {
      // The int overload of Random.Range excludes its upper bound, so 100 is never drawn.
      Debug.Log(Random.Range(0, 100));
    }
    if (openWhile) {
      var i = 0;
      while (i < whileLoopCycleCount) {
        Debug.Log(Random.Range(0, 100));
        i++;
      }
    }
    if (openIfElse) {
      Debug.Log(148008);
    } else {
      Debug.Log(Random.Range(0, 100));
    }
    if (openForLoop)
      for (int i = 0; i < forLoopCycleCount; i++) Debug.Log(646274);
    // new Vector3() has all components 0, the same as Vector3.zero.
    return new Vector3();
  }
}
