/*
 * Writes a fixed run of messages to the Unity log and returns null; the public static switches and
 * counts below set which blocks run and how often.
 */
using UnityEngine;

public static class G8393867M5219773 {
  public static int forLoopCycleCount = 1000;
  public static bool openForLoop = true;
  public static bool openWhile = true;
  public static bool openIfElse = true;
  public static int whileLoopCycleCount = 1000;
  /// <summary>
  /// With the defaults, five while blocks and one for block log 1000 lines each and four if/else
  /// blocks log one line each, 6004 calls.
  /// </summary>
  public static object G4641715J9489190BBILGMMUZKVMKH() {
    if (openWhile) {
      var i = 0;
      while (i < whileLoopCycleCount) {
        Debug.Log("674884");
        i++;
      }
    }
    if (openIfElse) {
      Debug.Log("261285");
    } else {
      Debug.Log(723662);
    }
    if (openWhile) {
      var i = 0;
      while (i < whileLoopCycleCount) {
        Debug.Log("932694");
        i++;
      }
    }
    if (openIfElse) {
      Debug.Log(535188);
    } else {
      Debug.Log("359944");
    }
    // Without braces the if governs the whole for statement, so openForLoop false skips every
    // iteration.
    if (openForLoop)
      for (int i = 0; i < forLoopCycleCount; i++) {
        Debug.Log("885604");
      }
    if (openIfElse) {
      // Random.Range(0, 100) on ints gives 0 to 99.
      Debug.Log(Random.Range(0, 100));
    } else {
      Debug.Log(473291);
    }
    if (openWhile) {
      var i = 0;
      while (i < whileLoopCycleCount) {
        Debug.Log(Random.Range(0, 100));
        i++;
      }
    }
    if (openIfElse) {
      Debug.Log(Random.Range(0, 100));
    } else {
      Debug.Log("806468");
    }
    if (openWhile) {
      var i = 0;
      while (i < whileLoopCycleCount) {
        Debug.Log("376519");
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
    return null;
  }
}
