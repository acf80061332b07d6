/*
 * Writes a fixed run of entries to the Unity log and returns 0; three public static switches pick
 * each block's path and two public static counts set how many times each loop logs.
 */
using UnityEngine;

public static class O4486957C5007189 {
  public static int forLoopCycleCount = 1000;
  public static bool openForLoop = true;
  public static bool openWhile = true;
  public static bool openIfElse = true;
  public static int whileLoopCycleCount = 1000;
  /// <summary>
  /// With the defaults (all switches true, both counts 1000), one call logs 5005 entries: five
  /// loops of 1000 each, plus one entry from each of five if-else blocks.
  /// </summary>
  public static int X4672376O4277884FSIXFULNSO() {
    if (openIfElse) {
      Debug.Log("503503");
    } else {
      Debug.Log(Random.Range(0, 100));
    }
    if (openIfElse) {
      Debug.Log("71243");
    } else {
      Debug.Log(Random.Range(0, 100));
    }
    // Both branches log a random int from 0 to 99, so openIfElse makes no difference to this
    // block.
    if (openIfElse) {
      Debug.Log(Random.Range(0, 100));
    } else {
      Debug.Log(Random.Range(0, 100));
    }
    // A false switch skips the loop entirely, and so does a count of zero or less.
    if (openForLoop)
      for (int i = 0; i < forLoopCycleCount; i++) {
        Debug.Log("201212");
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
        Debug.Log("585289");
        i++;
      }
    }
    if (openIfElse) {
      Debug.Log(748808);
    } else {
      Debug.Log(741407);
    }
    if (openIfElse) {
      Debug.Log("827461");
    } else {
      Debug.Log("284045");
    }
    if (openWhile) {
      var i = 0;
      while (i < whileLoopCycleCount) {
        Debug.Log("726084");
        i++;
      }
    }
    if (openForLoop)
      for (int i = 0; i < forLoopCycleCount; i++) Debug.Log(793807);
    return 0;
  }
}
