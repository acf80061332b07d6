/*
 * Logs fixed entries to the Unity log and returns null on every path; three public static flags
 * and two counts steer the blocks and the loop lengths, and since they are mutable, any code may
 * change them between calls.
 */
using UnityEngine;

public static class S1743522U8825122 {
  public static int forLoopCycleCount = 1000;
  public static bool openForLoop = true;
  public static bool openWhile = true;
  public static bool openIfElse = true;
  public static int whileLoopCycleCount = 1000;
  /// <summary>
  /// The defaults yield 6004 entries: six loops of 1000 and four if-else entries; setting
  /// forLoopCycleCount to 0 leaves only the while loop and cuts the total to 1004.
  /// </summary>
  public static string A2412876P8173445EOHUTDEDEYRB() {
    if (openForLoop)
      for (int i = 0; i < forLoopCycleCount; i++) Debug.Log(799755);
    if (openIfElse) {
      Debug.Log("235426");
    } else {
      Debug.Log(729304);
    }
    if (openForLoop)
      for (int i = 0; i < forLoopCycleCount; i++) {
        Debug.Log("563090");
      }
    if (openIfElse) {
      Debug.Log(448236);
    } else {
      Debug.Log(465509);
    }
    if (openIfElse) {
      Debug.Log("750538");
    } else {
      Debug.Log(Random.Range(0, 100));
    }
    if (openIfElse) {
      Debug.Log("771280");
    } else {
      Debug.Log(Random.Range(0, 100));
    }
    if (openForLoop)
      for (int i = 0; i < forLoopCycleCount; i++) {
        Debug.Log("647619");
      }
    if (openForLoop)
      for (int i = 0; i < forLoopCycleCount; i++) Debug.Log(622022);
    if (openForLoop)
      for (int i = 0; i < forLoopCycleCount; i++) {
        Debug.Log("717580");
      }
    if (openWhile) {
      var i = 0;
      while (i < whileLoopCycleCount) {
        Debug.Log(Random.Range(0, 100));
        i++;
      }
    }
    return null;
  }
}
