/*
 * Writes a fixed run of lines to the Unity log and returns null, and reads nothing back. The four
 * public static fields pick each block's branch and set how many times each loop runs. With the
 * defaults, every block takes its first branch and every loop runs 1000 times, so one call writes
 * 6004 lines. The fields are this class's own, so changing them affects no other class.
 */
using UnityEngine;

/// <summary>
/// Helper class whose method returns a string.
/// </summary>
public static class G7108372V8295839 {
  /// <summary>
  /// A count of zero or less means the loops make no pass.
  /// </summary>
  public static int forLoopCycleCount = 1000;
  public static bool openForLoop = true;
  public static bool openWhile = true;
  public static bool openIfElse = true;
  public static int whileLoopCycleCount = 1000;
  /// <summary>
  /// Logs values under the shared flags, then returns null.
  /// </summary>
  public static string V2101769W621527WBWILUVCAQ() {
    if (openIfElse) {
      Debug.Log(Random.Range(0, 100));
    } else {
      Debug.Log(126282);
    }
    if (openIfElse) {
      Debug.Log(293474);
    } else {
      Debug.Log(135991);
    }
    if (openIfElse) {
      Debug.Log("441021");
    } else {
      Debug.Log(Random.Range(0, 100));
    }
    if (openForLoop)
      for (int i = 0; i < forLoopCycleCount; i++) {
        Debug.Log("994804");
      }
    if (openForLoop)
      for (int i = 0; i < forLoopCycleCount; i++) Debug.Log(177934);
    if (openForLoop)
      for (int i = 0; i < forLoopCycleCount; i++) {
        Debug.Log("780326");
      }
    if (openIfElse) {
      Debug.Log("553852");
    } else {
      Debug.Log(Random.Range(0, 100));
    }
    if (openWhile) {
      var i = 0;
      while (i < whileLoopCycleCount) {
        Debug.Log(Random.Range(0, 100));
        i++;
      }
    }
    if (openWhile) {
      var i = 0;
      while (i < whileLoopCycleCount) {
        Debug.Log(Random.Range(0, 100));
        i++;
      }
    }
    if (openWhile) {
      var i = 0;
      while (i < whileLoopCycleCount) {
        Debug.Log(Random.Range(0, 100));
        i++;
      }
    }
    // Always null.
    return null;
  }
}
