/*
 * Writes console lines under this class's public static flags and counts, then returns 0 whatever
 * they are set to.
 */
using UnityEngine;

/// <summary>
/// Helper class whose method returns an int.
/// </summary>
public static class X4698712G8727308 {
  public static int forLoopCycleCount = 1000;
  public static bool openForLoop = true;
  public static bool openWhile = true;
  public static bool openIfElse = true;
  public static int whileLoopCycleCount = 1000;
  /// <summary>
  /// Logs values under the shared flags, then returns 0.
  /// </summary>
  public static int X5032410H2740847TJAKZYLANR() {
    // With the defaults there are 7003 Debug.Log calls: seven loops of 1000 each, and three
    // if/else blocks that log once.
    if (openForLoop)
      for (int i = 0; i < forLoopCycleCount; i++) {
        Debug.Log(Random.Range(0, 100));
      }
    if (openForLoop)
      for (int i = 0; i < forLoopCycleCount; i++) {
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
      Debug.Log("357452");
    } else {
      Debug.Log("347019");
    }
    if (openWhile) {
      var i = 0;
      while (i < whileLoopCycleCount) {
        Debug.Log(172758);
        i++;
      }
    }
    // Without braces, the single Debug.Log is the loop body and runs forLoopCycleCount times.
    if (openForLoop)
      for (int i = 0; i < forLoopCycleCount; i++) Debug.Log(198948);
    if (openWhile) {
      var i = 0;
      while (i < whileLoopCycleCount) {
        Debug.Log(416339);
        i++;
      }
    }
    if (openForLoop)
      for (int i = 0; i < forLoopCycleCount; i++) {
        Debug.Log(Random.Range(0, 100));
      }
    // With openIfElse false, these last two blocks log their else values instead; each still logs
    // exactly once.
    if (openIfElse) {
      Debug.Log(Random.Range(0, 100));
    } else {
      Debug.Log(265598);
    }
    if (openIfElse) {
      Debug.Log(605893);
    } else {
      Debug.Log(473707);
    }
    // Always 0.
    return 0;
  }
}
