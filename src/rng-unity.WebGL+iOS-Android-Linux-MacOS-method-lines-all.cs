using UnityEngine;
/// <summary>
/// Static class whose public static fields are shared by every caller, so a change to any flag or
/// count affects all later calls to this class's method.
/// </summary>
public static class S1743522U8825122 {
  /// <summary>
  /// Number of passes each for loop makes when openForLoop is set. Zero or a negative value means
  /// the loop body never runs, so with 1000 each such block writes 1000 log entries.
  /// </summary>
  public static int forLoopCycleCount = 1000;
  /// <summary>
  /// When false, every for-loop block in this class is skipped and nothing from those blocks is
  /// logged.
  /// </summary>
  public static bool openForLoop = true;
  public static bool openWhile = true;
  /// <summary>
  /// Chooses the first branch of each if/else when true and the second when false. Only one of the
  /// two values is ever logged per block.
  /// </summary>
  public static bool openIfElse = true;
  public static int whileLoopCycleCount = 1000;
  /// <summary>
  /// Writes fixed values, short text and random numbers to the Unity log in a fixed order, then
  /// returns null. Callers get no data back from it.
  /// </summary>
  public static string A2412876P8173445EOHUTDEDEYRB() {
    // With the default count of 1000, this writes the same number to the log 1000 times.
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
      // The int overload of Random.Range excludes its upper bound, so this yields 0 to 99 and
      // never 100.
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
    // Always null, whichever flags are set.
    return null;
  }
}
/// <summary>
/// Same shared static flags and counts as the other helper classes, but each class keeps its own
/// copies.
/// </summary>
public static class G8393867M5219773 {
  public static int forLoopCycleCount = 1000;
  public static bool openForLoop = true;
  public static bool openWhile = true;
  public static bool openIfElse = true;
  public static int whileLoopCycleCount = 1000;
  /// <summary>
  /// Logs a fixed sequence of text and random values, then returns null typed as object.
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
    if (openForLoop)
      for (int i = 0; i < forLoopCycleCount; i++) {
        Debug.Log("885604");
      }
    if (openIfElse) {
      // Random.Range(0, 100) gives an integer from 0 to 99 inclusive.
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
    // Always null, whichever branches ran.
    return null;
  }
}
/// <summary>
/// Helper class whose method returns a long instead of a reference type.
/// </summary>
public static class O7532676C6389077 {
  public static int forLoopCycleCount = 1000;
  public static bool openForLoop = true;
  public static bool openWhile = true;
  public static bool openIfElse = true;
  public static int whileLoopCycleCount = 1000;
  /// <summary>
  /// Logs a fixed sequence of values, then returns zero as a long.
  /// </summary>
  public static long V6620599Q1056818VEDGSPVOY() {
    if (openWhile) {
      var i = 0;
      while (i < whileLoopCycleCount) {
        Debug.Log(Random.Range(0, 100));
        i++;
      }
    }
    if (openIfElse) {
      Debug.Log("645195");
    } else {
      Debug.Log("649948");
    }
    if (openIfElse) {
      Debug.Log(Random.Range(0, 100));
    } else {
      Debug.Log("603405");
    }
    if (openWhile) {
      var i = 0;
      while (i < whileLoopCycleCount) {
        Debug.Log(123311);
        i++;
      }
    }
    // Skipped entirely when openForLoop is false or forLoopCycleCount is 0 or less.
    if (openForLoop)
      for (int i = 0; i < forLoopCycleCount; i++) Debug.Log(69269);
    if (openForLoop)
      for (int i = 0; i < forLoopCycleCount; i++) {
        // Draws a fresh value on each pass, so 1000 passes produce 1000 independent numbers from 0
        // to 99.
        Debug.Log(Random.Range(0, 100));
      }
    if (openForLoop)
      for (int i = 0; i < forLoopCycleCount; i++) {
        Debug.Log(Random.Range(0, 100));
      }
    if (openIfElse) {
      Debug.Log("416211");
    } else {
      Debug.Log(310724);
    }
    if (openWhile) {
      var i = 0;
      while (i < whileLoopCycleCount) {
        Debug.Log(414085);
        i++;
      }
    }
    if (openForLoop)
      for (int i = 0; i < forLoopCycleCount; i++) {
        Debug.Log(Random.Range(0, 100));
      }
    // Always 0L. No computed value is returned.
    return 0L;
  }
}
/// <summary>
/// Helper class whose method returns an int.
/// </summary>
public static class O4486957C5007189 {
  public static int forLoopCycleCount = 1000;
  public static bool openForLoop = true;
  public static bool openWhile = true;
  public static bool openIfElse = true;
  public static int whileLoopCycleCount = 1000;
  /// <summary>
  /// Logs text and random values in a fixed order, then returns 0.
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
    if (openIfElse) {
      // Both branches draw from the same 0 to 99 range, so the flag changes only which statement
      // runs, not the range of values.
      Debug.Log(Random.Range(0, 100));
    } else {
      Debug.Log(Random.Range(0, 100));
    }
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
    // Always 0, whichever flags are set.
    return 0;
  }
}
/// <summary>
/// Helper class whose method returns a string.
/// </summary>
public static class R6980308E4559087 {
  public static int forLoopCycleCount = 1000;
  public static bool openForLoop = true;
  public static bool openWhile = true;
  public static bool openIfElse = true;
  public static int whileLoopCycleCount = 1000;
  /// <summary>
  /// Logs a fixed sequence of values and returns null instead of a string value.
  /// </summary>
  public static string J6872842G4023478UJQFJQZJVDSHD() {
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
    // Callers must handle a null result; no text is ever returned.
    return null;
  }
}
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
/// <summary>
/// Helper class whose method returns an object.
/// </summary>
public static class I2953563O937483 {
  public static int forLoopCycleCount = 1000;
  public static bool openForLoop = true;
  public static bool openWhile = true;
  public static bool openIfElse = true;
  public static int whileLoopCycleCount = 1000;
  /// <summary>
  /// Logs values under the shared flags, then returns null.
  /// </summary>
  public static object M9824463K4930915HYDWNHRMBL() {
    if (openIfElse) {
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
/// <summary>
/// Helper class whose method returns an int.
/// </summary>
public static class X8909123T4107891 {
  public static int forLoopCycleCount = 1000;
  public static bool openForLoop = true;
  public static bool openWhile = true;
  public static bool openIfElse = true;
  public static int whileLoopCycleCount = 1000;
  /// <summary>
  /// Logs values under the shared flags, then returns 0.
  /// </summary>
  public static int F5246350F8835159KUAXOXZE() {
    // Two back-to-back loops, so with the default count these two blocks log 2000 entries
    // together.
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
    // Always 0.
    return 0;
  }
}
/// <summary>
/// Helper class whose method returns an int.
/// </summary>
public static class X2231830D1896109 {
  public static int forLoopCycleCount = 1000;
  public static bool openForLoop = true;
  public static bool openWhile = true;
  public static bool openIfElse = true;
  public static int whileLoopCycleCount = 1000;
  /// <summary>
  /// Logs values under the shared flags, then returns 0.
  /// </summary>
  public static int A7818830E9843263XDZKM() {
    if (openIfElse) {
      // Both branches draw from 0 to 99, so the result range does not depend on openIfElse.
      Debug.Log(Random.Range(0, 100));
    } else {
      Debug.Log(Random.Range(0, 100));
    }
    if (openWhile) {
      var i = 0;
      while (i < whileLoopCycleCount) {
        Debug.Log(617541);
        i++;
      }
    }
    if (openForLoop)
      for (int i = 0; i < forLoopCycleCount; i++) {
        Debug.Log("830547");
      }
    if (openIfElse) {
      Debug.Log(367213);
    } else {
      Debug.Log(Random.Range(0, 100));
    }
    if (openForLoop)
      for (int i = 0; i < forLoopCycleCount; i++) Debug.Log(2617);
    if (openWhile) {
      var i = 0;
      while (i < whileLoopCycleCount) {
        Debug.Log(Random.Range(0, 100));
        i++;
      }
    }
    if (openForLoop)
      for (int i = 0; i < forLoopCycleCount; i++) Debug.Log(481293);
    if (openWhile) {
      var i = 0;
      while (i < whileLoopCycleCount) {
        Debug.Log(Random.Range(0, 100));
        i++;
      }
    }
    if (openForLoop)
      for (int i = 0; i < forLoopCycleCount; i++) {
        Debug.Log(Random.Range(0, 100));
      }
    if (openForLoop)
      for (int i = 0; i < forLoopCycleCount; i++) {
        Debug.Log("834990");
      }
    // Always 0.
    return 0;
  }
}
/// <summary>
/// Helper class whose method returns a Vector3.
/// </summary>
public static class D5705360M6688588 {
  public static int forLoopCycleCount = 1000;
  public static bool openForLoop = true;
  public static bool openWhile = true;
  public static bool openIfElse = true;
  public static int whileLoopCycleCount = 1000;
  /// <summary>
  /// Logs values under the shared flags, then returns a default Vector3.
  /// </summary>
  public static Vector3 M395322Z7060635IZDSIXJV() {
    if (openWhile) {
      var i = 0;
      while (i < whileLoopCycleCount) {
        Debug.Log(449008);
        i++;
      }
    }
    if (openWhile) {
      var i = 0;
      while (i < whileLoopCycleCount) {
        Debug.Log("634737");
        i++;
      }
    }
    if (openWhile) {
      var i = 0;
      while (i < whileLoopCycleCount) {
        Debug.Log("909221");
        i++;
      }
    }
    if (openWhile) {
      var i = 0;
      while (i < whileLoopCycleCount) {
        Debug.Log("52280");
        i++;
      }
    }
    if (openWhile) {
      var i = 0;
      while (i < whileLoopCycleCount) {
        Debug.Log("73692");
        i++;
      }
    }
    if (openWhile) {
      var i = 0;
      while (i < whileLoopCycleCount) {
        Debug.Log(587096);
        i++;
      }
    }
    if (openIfElse) {
      Debug.Log("577007");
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
    if (openIfElse) {
      Debug.Log(148008);
    } else {
      Debug.Log(Random.Range(0, 100));
    }
    if (openForLoop)
      for (int i = 0; i < forLoopCycleCount; i++) Debug.Log(646274);
    // new Vector3() has all components 0, the same as Vector3.zero.
    return new Vector3();
  }
}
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
    if (openIfElse) {
      Debug.Log("339546");
    } else {
      Debug.Log("632563");
    }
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
/// <summary>
/// Helper class whose method returns a Vector3.
/// </summary>
public static class S4598603T5325158 {
  public static int forLoopCycleCount = 1000;
  public static bool openForLoop = true;
  public static bool openWhile = true;
  public static bool openIfElse = true;
  public static int whileLoopCycleCount = 1000;
  /// <summary>
  /// Logs values under the shared flags, then returns a default Vector3.
  /// </summary>
  public static Vector3 U2821346Z9751978NDDPALQ() {
    // Both branches log a fixed number, so the flag only picks which one is logged.
    if (openIfElse) {
      Debug.Log(606005);
    } else {
      Debug.Log(239589);
    }
    if (openIfElse) {
      Debug.Log(19624);
    } else {
      Debug.Log(320811);
    }
    if (openForLoop)
      for (int i = 0; i < forLoopCycleCount; i++) {
        Debug.Log(Random.Range(0, 100));
      }
    if (openForLoop)
      for (int i = 0; i < forLoopCycleCount; i++) {
        Debug.Log(Random.Range(0, 100));
      }
    if (openIfElse) {
      Debug.Log("949497");
    } else {
      Debug.Log("936647");
    }
    if (openIfElse) {
      Debug.Log(Random.Range(0, 100));
    } else {
      Debug.Log(251582);
    }
    if (openWhile) {
      var i = 0;
      while (i < whileLoopCycleCount) {
        Debug.Log(Random.Range(0, 100));
        i++;
      }
    }
    if (openForLoop)
      for (int i = 0; i < forLoopCycleCount; i++) {
        Debug.Log(Random.Range(0, 100));
      }
    if (openIfElse) {
      Debug.Log("296390");
    } else {
      Debug.Log(Random.Range(0, 100));
    }
    if (openForLoop)
      for (int i = 0; i < forLoopCycleCount; i++) {
        Debug.Log("206916");
      }
    // All components are 0.
    return new Vector3();
  }
}
/// <summary>
/// Helper class whose method returns a string.
/// </summary>
public static class G7108372V8295839 {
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
