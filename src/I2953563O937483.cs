/*
 * Writes a long run of Unity console lines and returns null. Each block is switched by one of the
 * class's public static flags, and each loop runs its set count of times.
 */
using UnityEngine;

/// <summary>
/// Helper class whose method returns an object.
/// </summary>
public static class I2953563O937483 {
  /// <summary>
  /// These fields are public and static, so a caller can change them between calls, and a count of
  /// zero or less skips that loop's body.
  /// </summary>
  public static int forLoopCycleCount = 1000;
  public static bool openForLoop = true;
  public static bool openWhile = true;
  public static bool openIfElse = true;
  public static int whileLoopCycleCount = 1000;
  /// <summary>
  /// Logs values under the shared flags, then returns null.
  /// </summary>
  public static object M9824463K4930915HYDWNHRMBL() {
    // With the defaults the method makes 7003 Debug.Log calls: three if/else blocks log once each,
    // and seven loops log 1000 times each.
    if (openIfElse) {
      // Random.Range with int bounds excludes the upper one, so this logs a number from 0 to 99.
      Debug.Log(Random.Range(0, 100));
    } else {
      Debug.Log("634058");
    }
    if (openIfElse) {
      Debug.Log("39766");
    } else {
      Debug.Log(Random.Range(0, 100));
    }
    if (openWhile) {
      var i = 0;
      while (i < whileLoopCycleCount) {
        Debug.Log(143188);
        i++;
      }
    }
    if (openForLoop)
      for (int i = 0; i < forLoopCycleCount; i++) {
        Debug.Log("836201");
      }
    if (openIfElse) {
      Debug.Log(Random.Range(0, 100));
    } else {
      Debug.Log("252570");
    }
    if (openForLoop)
      for (int i = 0; i < forLoopCycleCount; i++) {
        Debug.Log("47088");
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
        Debug.Log("383660");
        i++;
      }
    }
    if (openForLoop)
      for (int i = 0; i < forLoopCycleCount; i++) {
        Debug.Log("159504");
      }
    if (openWhile) {
      var i = 0;
      while (i < whileLoopCycleCount) {
        Debug.Log("265305");
        i++;
      }
    }
    // Always null.
    return null;
  }
}
