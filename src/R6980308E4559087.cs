/*
 * Writes entries to the Unity log in a fixed order and returns null; static flags decide whether
 * each loop runs and which if-else branch is taken, and static counts set how many times each loop
 * runs.
 */
using UnityEngine;

public static class R6980308E4559087 {
  public static int forLoopCycleCount = 1000;
  public static bool openForLoop = true;
  public static bool openWhile = true;
  public static bool openIfElse = true;
  public static int whileLoopCycleCount = 1000;
  /// <summary>
  /// Callers get null on every path, so any use of the result must allow for it.
  /// </summary>
  public static string J6872842G4023478UJQFJQZJVDSHD() {
    // With the defaults (flags true, counts 1000), a call logs 7003 entries: seven loops of 1000
    // each and three single entries.
    if (openForLoop)
      for (int i = 0; i < forLoopCycleCount; i++) {
        Debug.Log(Random.Range(0, 100));
      }
    if (openForLoop)
      for (int i = 0; i < forLoopCycleCount; i++) {
        Debug.Log("636699");
      }
    if (openWhile) {
      var i = 0;
      while (i < whileLoopCycleCount) {
        Debug.Log(Random.Range(0, 100));
        i++;
      }
    }
    if (openForLoop)
      for (int i = 0; i < forLoopCycleCount; i++) Debug.Log(141874);
    if (openIfElse) {
      Debug.Log("704634");
    } else {
      Debug.Log(614647);
    }
    if (openForLoop)
      for (int i = 0; i < forLoopCycleCount; i++) {
        Debug.Log(Random.Range(0, 100));
      }
    if (openWhile) {
      var i = 0;
      while (i < whileLoopCycleCount) {
        Debug.Log("797550");
        i++;
      }
    }
    if (openIfElse) {
      Debug.Log(535940);
    } else {
      Debug.Log(Random.Range(0, 100));
    }
    if (openForLoop)
      for (int i = 0; i < forLoopCycleCount; i++) {
        Debug.Log(Random.Range(0, 100));
      }
    if (openIfElse) {
      Debug.Log("706294");
    } else {
      Debug.Log(Random.Range(0, 100));
    }
    return null;
  }
}
