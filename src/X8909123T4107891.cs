/*
 * Writes a fixed series of entries to the Unity log and returns 0; public static flags and counts
 * choose the branches and the loop lengths.
 */
using UnityEngine;

public static class X8909123T4107891 {
  public static int forLoopCycleCount = 1000;
  public static bool openForLoop = true;
  public static bool openWhile = true;
  public static bool openIfElse = true;
  public static int whileLoopCycleCount = 1000;
  /// <summary>
  /// The defaults give 6004 entries: four for loops and two while loops of 1000 each, plus four
  /// if-else entries; with openIfElse false, each if-else block logs its else line instead, still
  /// one entry, so the total stays 6004.
  /// </summary>
  public static int F5246350F8835159KUAXOXZE() {
    if (openForLoop)
      for (int i = 0; i < forLoopCycleCount; i++) Debug.Log(234405);
    if (openForLoop)
      for (int i = 0; i < forLoopCycleCount; i++) Debug.Log(111510);
    if (openIfElse) {
      Debug.Log(Random.Range(0, 100));
    } else {
      Debug.Log("7930");
    }
    if (openForLoop)
      for (int i = 0; i < forLoopCycleCount; i++) {
        Debug.Log(Random.Range(0, 100));
      }
    if (openWhile) {
      var i = 0;
      while (i < whileLoopCycleCount) {
        Debug.Log("618739");
        i++;
      }
    }
    if (openWhile) {
      var i = 0;
      while (i < whileLoopCycleCount) {
        Debug.Log(943593);
        i++;
      }
    }
    if (openIfElse) {
      Debug.Log("383664");
    } else {
      Debug.Log("267024");
    }
    if (openForLoop)
      for (int i = 0; i < forLoopCycleCount; i++) {
        Debug.Log(Random.Range(0, 100));
      }
    if (openIfElse) {
      Debug.Log(435080);
    } else {
      Debug.Log("450394");
    }
    if (openIfElse) {
      Debug.Log(Random.Range(0, 100));
    } else {
      Debug.Log(405768);
    }
    return 0;
  }
}
