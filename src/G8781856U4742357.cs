/*
 * Writes a fixed run of lines to the Unity log and returns null, and reads nothing back. Its own
 * four public static fields pick each block's branch and set the loop counts. With the defaults,
 * the five if blocks log once each, and the two for loops and three while loops log 1000 times
 * each, so one call writes 5005 lines.
 */
using UnityEngine;

/// <summary>
/// Helper class whose method returns a string.
/// </summary>
public static class G8781856U4742357 {
  public static int forLoopCycleCount = 1000;
  public static bool openForLoop = true;
  public static bool openWhile = true;
  public static bool openIfElse = true;
  public static int whileLoopCycleCount = 1000;
  /// <summary>
  /// Logs values under the shared flags, then returns null.
  /// </summary>
  public static string K7810738T5075430GKJFQOCPROSP() {
    if (openIfElse) {
      Debug.Log(327599);
    } else {
      Debug.Log(315749);
    }
    if (openIfElse) {
      // Random.Range with int bounds excludes the upper bound, so this logs a value from 0 to 99.
      Debug.Log(Random.Range(0, 100));
    } else {
      Debug.Log(695362);
    }
    if (openForLoop)
      for (int i = 0; i < forLoopCycleCount; i++) Debug.Log(770222);
    if (openWhile) {
      var i = 0;
      while (i < whileLoopCycleCount) {
        Debug.Log(Random.Range(0, 100));
        i++;
      }
    }
    if (openForLoop)
      for (int i = 0; i < forLoopCycleCount; i++) {
        Debug.Log("226249");
      }
    if (openIfElse) {
      Debug.Log("717706");
    } else {
      Debug.Log("169983");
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
        Debug.Log(232521);
        i++;
      }
    }
    if (openIfElse) {
      Debug.Log(414489);
    } else {
      Debug.Log("836526");
    }
    if (openIfElse) {
      Debug.Log(Random.Range(0, 100));
    } else {
      Debug.Log(953724);
    }
    // Always null.
    return null;
  }
}
