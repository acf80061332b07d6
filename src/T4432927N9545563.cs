/*
 * Writes console lines under this class's own flags and counts, then returns null. The fields
 * belong to this class alone, so changing them does not affect the other classes with the same
 * fields.
 */
using UnityEngine;

/// <summary>
/// Helper class whose method returns an object.
/// </summary>
public static class T4432927N9545563 {
  public static int forLoopCycleCount = 1000;
  public static bool openForLoop = true;
  public static bool openWhile = true;
  public static bool openIfElse = true;
  public static int whileLoopCycleCount = 1000;
  /// <summary>
  /// Logs values under the shared flags, then returns null.
  /// </summary>
  public static object D1767863B3349042HHWTF() {
    // With the defaults, four if/else blocks log once each and six loops log 1000 times each, 6004
    // calls in all.
    if (openIfElse) {
      Debug.Log("339546");
    } else {
      Debug.Log("632563");
    }
    // Turning openForLoop off drops four of these loops, 4000 calls. Turning openIfElse off logs
    // the else branches instead.
    if (openForLoop)
      for (int i = 0; i < forLoopCycleCount; i++) {
        Debug.Log("592523");
      }
    if (openIfElse) {
      Debug.Log(26625);
    } else {
      Debug.Log("254839");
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
        Debug.Log("368056");
        i++;
      }
    }
    if (openForLoop)
      for (int i = 0; i < forLoopCycleCount; i++) {
        Debug.Log("643360");
      }
    if (openIfElse) {
      Debug.Log(731379);
    } else {
      Debug.Log("221782");
    }
    if (openForLoop)
      for (int i = 0; i < forLoopCycleCount; i++) {
        Debug.Log(Random.Range(0, 100));
      }
    if (openIfElse) {
      Debug.Log(390621);
    } else {
      Debug.Log(Random.Range(0, 100));
    }
    if (openForLoop)
      for (int i = 0; i < forLoopCycleCount; i++) {
        Debug.Log("158499");
      }
    // Always null.
    return null;
  }
}
