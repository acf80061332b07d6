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
      var variable3 = "235426";
      Debug.Log(variable3);
    } else {
      Debug.Log(729304);
    }
    if (openForLoop)
      for (int i = 0; i < forLoopCycleCount; i++) {
        var variable5 = "563090";
        Debug.Log(variable5);
      }
    if (openIfElse) {
      Debug.Log(448236);
    } else {
      Debug.Log(465509);
    }
    if (openIfElse) {
      var variable7 = "750538";
      Debug.Log(variable7);
    } else {
      // The int overload of Random.Range excludes its upper bound, so this yields 0 to 99 and
      // never 100.
      var variable8 = Random.Range(0, 100);
      Debug.Log(variable8);
    }
    if (openIfElse) {
      var variable9 = "771280";
      Debug.Log(variable9);
    } else {
      var variable11 = Random.Range(0, 100);
      Debug.Log(variable11);
    }
    if (openForLoop)
      for (int i = 0; i < forLoopCycleCount; i++) {
        var variable12 = "647619";
        Debug.Log(variable12);
      }
    if (openForLoop)
      for (int i = 0; i < forLoopCycleCount; i++) Debug.Log(622022);
    if (openForLoop)
      for (int i = 0; i < forLoopCycleCount; i++) {
        var variable13 = "717580";
        Debug.Log(variable13);
      }
    if (openWhile) {
      var variable16 = 0;
      while (variable16 < whileLoopCycleCount) {
        var variable18 = Random.Range(0, 100);
        Debug.Log(variable18);
        variable16++;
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
      var variable0 = 0;
      while (variable0 < whileLoopCycleCount) {
        var variable1 = "674884";
        Debug.Log(variable1);
        variable0++;
      }
    }
    if (openIfElse) {
      var variable4 = "261285";
      Debug.Log(variable4);
    } else {
      Debug.Log(723662);
    }
    if (openWhile) {
      var variable5 = 0;
      while (variable5 < whileLoopCycleCount) {
        var variable6 = "932694";
        Debug.Log(variable6);
        variable5++;
      }
    }
    if (openIfElse) {
      Debug.Log(535188);
    } else {
      var variable8 = "359944";
      Debug.Log(variable8);
    }
    if (openForLoop)
      for (int i = 0; i < forLoopCycleCount; i++) {
        var variable9 = "885604";
        Debug.Log(variable9);
      }
    if (openIfElse) {
      // Random.Range(0, 100) gives an integer from 0 to 99 inclusive.
      var variable10 = Random.Range(0, 100);
      Debug.Log(variable10);
    } else {
      Debug.Log(473291);
    }
    if (openWhile) {
      var variable11 = 0;
      while (variable11 < whileLoopCycleCount) {
        var variable12 = Random.Range(0, 100);
        Debug.Log(variable12);
        variable11++;
      }
    }
    if (openIfElse) {
      var variable13 = Random.Range(0, 100);
      Debug.Log(variable13);
    } else {
      var variable14 = "806468";
      Debug.Log(variable14);
    }
    if (openWhile) {
      var variable16 = 0;
      while (variable16 < whileLoopCycleCount) {
        var variable17 = "376519";
        Debug.Log(variable17);
        variable16++;
      }
    }
    if (openWhile) {
      var variable19 = 0;
      while (variable19 < whileLoopCycleCount) {
        var variable20 = Random.Range(0, 100);
        Debug.Log(variable20);
        variable19++;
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
      var variable0 = 0;
      while (variable0 < whileLoopCycleCount) {
        var variable1 = Random.Range(0, 100);
        Debug.Log(variable1);
        variable0++;
      }
    }
    if (openIfElse) {
      var variable4 = "645195";
      Debug.Log(variable4);
    } else {
      var variable5 = "649948";
      Debug.Log(variable5);
    }
    if (openIfElse) {
      var variable6 = Random.Range(0, 100);
      Debug.Log(variable6);
    } else {
      var variable8 = "603405";
      Debug.Log(variable8);
    }
    if (openWhile) {
      var variable9 = 0;
      while (variable9 < whileLoopCycleCount) {
        Debug.Log(123311);
        variable9++;
      }
    }
    // Skipped entirely when openForLoop is false or forLoopCycleCount is 0 or less.
    if (openForLoop)
      for (int i = 0; i < forLoopCycleCount; i++) Debug.Log(69269);
    if (openForLoop)
      for (int i = 0; i < forLoopCycleCount; i++) {
        // Draws a fresh value on each pass, so 1000 passes produce 1000 independent numbers from 0
        // to 99.
        var variable10 = Random.Range(0, 100);
        Debug.Log(variable10);
      }
    if (openForLoop)
      for (int i = 0; i < forLoopCycleCount; i++) {
        var variable12 = Random.Range(0, 100);
        Debug.Log(variable12);
      }
    if (openIfElse) {
      var variable13 = "416211";
      Debug.Log(variable13);
    } else {
      Debug.Log(310724);
    }
    if (openWhile) {
      var variable16 = 0;
      while (variable16 < whileLoopCycleCount) {
        Debug.Log(414085);
        variable16++;
      }
    }
    if (openForLoop)
      for (int i = 0; i < forLoopCycleCount; i++) {
        var variable18 = Random.Range(0, 100);
        Debug.Log(variable18);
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
      var variable0 = "503503";
      Debug.Log(variable0);
    } else {
      var variable1 = Random.Range(0, 100);
      Debug.Log(variable1);
    }
    if (openIfElse) {
      var variable4 = "71243";
      Debug.Log(variable4);
    } else {
      var variable5 = Random.Range(0, 100);
      Debug.Log(variable5);
    }
    if (openIfElse) {
      // Both branches draw from the same 0 to 99 range, so the flag changes only which statement
      // runs, not the range of values.
      var variable6 = Random.Range(0, 100);
      Debug.Log(variable6);
    } else {
      var variable8 = Random.Range(0, 100);
      Debug.Log(variable8);
    }
    if (openForLoop)
      for (int i = 0; i < forLoopCycleCount; i++) {
        var variable9 = "201212";
        Debug.Log(variable9);
      }
    if (openWhile) {
      var variable12 = 0;
      while (variable12 < whileLoopCycleCount) {
        var variable14 = Random.Range(0, 100);
        Debug.Log(variable14);
        variable12++;
      }
    }
    if (openWhile) {
      var variable15 = 0;
      while (variable15 < whileLoopCycleCount) {
        var variable16 = "585289";
        Debug.Log(variable16);
        variable15++;
      }
    }
    if (openIfElse) {
      Debug.Log(748808);
    } else {
      Debug.Log(741407);
    }
    if (openIfElse) {
      var variable17 = "827461";
      Debug.Log(variable17);
    } else {
      var variable18 = "284045";
      Debug.Log(variable18);
    }
    if (openWhile) {
      var variable20 = 0;
      while (variable20 < whileLoopCycleCount) {
        var variable21 = "726084";
        Debug.Log(variable21);
        variable20++;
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
        var variable0 = Random.Range(0, 100);
        Debug.Log(variable0);
      }
    if (openForLoop)
      for (int i = 0; i < forLoopCycleCount; i++) {
        var variable3 = "636699";
        Debug.Log(variable3);
      }
    if (openWhile) {
      var variable4 = 0;
      while (variable4 < whileLoopCycleCount) {
        var variable6 = Random.Range(0, 100);
        Debug.Log(variable6);
        variable4++;
      }
    }
    if (openForLoop)
      for (int i = 0; i < forLoopCycleCount; i++) Debug.Log(141874);
    if (openIfElse) {
      var variable7 = "704634";
      Debug.Log(variable7);
    } else {
      Debug.Log(614647);
    }
    if (openForLoop)
      for (int i = 0; i < forLoopCycleCount; i++) {
        var variable9 = Random.Range(0, 100);
        Debug.Log(variable9);
      }
    if (openWhile) {
      var variable12 = 0;
      while (variable12 < whileLoopCycleCount) {
        var variable13 = "797550";
        Debug.Log(variable13);
        variable12++;
      }
    }
    if (openIfElse) {
      Debug.Log(535940);
    } else {
      var variable15 = Random.Range(0, 100);
      Debug.Log(variable15);
    }
    if (openForLoop)
      for (int i = 0; i < forLoopCycleCount; i++) {
        var variable16 = Random.Range(0, 100);
        Debug.Log(variable16);
      }
    if (openIfElse) {
      var variable18 = "706294";
      Debug.Log(variable18);
    } else {
      var variable20 = Random.Range(0, 100);
      Debug.Log(variable20);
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
      var variable3 = Random.Range(0, 100);
      Debug.Log(variable3);
    } else {
      Debug.Log(695362);
    }
    if (openForLoop)
      for (int i = 0; i < forLoopCycleCount; i++) Debug.Log(770222);
    if (openWhile) {
      var variable7 = 0;
      while (variable7 < whileLoopCycleCount) {
        var variable9 = Random.Range(0, 100);
        Debug.Log(variable9);
        variable7++;
      }
    }
    if (openForLoop)
      for (int i = 0; i < forLoopCycleCount; i++) {
        var variable10 = "226249";
        Debug.Log(variable10);
      }
    if (openIfElse) {
      var variable13 = "717706";
      Debug.Log(variable13);
    } else {
      var variable14 = "169983";
      Debug.Log(variable14);
    }
    if (openWhile) {
      var variable15 = 0;
      while (variable15 < whileLoopCycleCount) {
        var variable17 = Random.Range(0, 100);
        Debug.Log(variable17);
        variable15++;
      }
    }
    if (openWhile) {
      var variable18 = 0;
      while (variable18 < whileLoopCycleCount) {
        Debug.Log(232521);
        variable18++;
      }
    }
    if (openIfElse) {
      Debug.Log(414489);
    } else {
      var variable19 = "836526";
      Debug.Log(variable19);
    }
    if (openIfElse) {
      var variable21 = Random.Range(0, 100);
      Debug.Log(variable21);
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
      var variable0 = Random.Range(0, 100);
      Debug.Log(variable0);
    } else {
      var variable1 = "634058";
      Debug.Log(variable1);
    }
    if (openIfElse) {
      var variable2 = "39766";
      Debug.Log(variable2);
    } else {
      var variable4 = Random.Range(0, 100);
      Debug.Log(variable4);
    }
    if (openWhile) {
      var variable5 = 0;
      while (variable5 < whileLoopCycleCount) {
        Debug.Log(143188);
        variable5++;
      }
    }
    if (openForLoop)
      for (int i = 0; i < forLoopCycleCount; i++) {
        var variable8 = "836201";
        Debug.Log(variable8);
      }
    if (openIfElse) {
      var variable10 = Random.Range(0, 100);
      Debug.Log(variable10);
    } else {
      var variable11 = "252570";
      Debug.Log(variable11);
    }
    if (openForLoop)
      for (int i = 0; i < forLoopCycleCount; i++) {
        var variable12 = "47088";
        Debug.Log(variable12);
      }
    if (openWhile) {
      var variable15 = 0;
      while (variable15 < whileLoopCycleCount) {
        var variable16 = Random.Range(0, 100);
        Debug.Log(variable16);
        variable15++;
      }
    }
    if (openWhile) {
      var variable19 = 0;
      while (variable19 < whileLoopCycleCount) {
        var variable20 = "383660";
        Debug.Log(variable20);
        variable19++;
      }
    }
    if (openForLoop)
      for (int i = 0; i < forLoopCycleCount; i++) {
        var variable21 = "159504";
        Debug.Log(variable21);
      }
    if (openWhile) {
      var variable24 = 0;
      while (variable24 < whileLoopCycleCount) {
        var variable25 = "265305";
        Debug.Log(variable25);
        variable24++;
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
      var variable0 = Random.Range(0, 100);
      Debug.Log(variable0);
    } else {
      var variable1 = "7930";
      Debug.Log(variable1);
    }
    if (openForLoop)
      for (int i = 0; i < forLoopCycleCount; i++) {
        var variable4 = Random.Range(0, 100);
        Debug.Log(variable4);
      }
    if (openWhile) {
      var variable5 = 0;
      while (variable5 < whileLoopCycleCount) {
        var variable6 = "618739";
        Debug.Log(variable6);
        variable5++;
      }
    }
    if (openWhile) {
      var variable9 = 0;
      while (variable9 < whileLoopCycleCount) {
        Debug.Log(943593);
        variable9++;
      }
    }
    if (openIfElse) {
      var variable10 = "383664";
      Debug.Log(variable10);
    } else {
      var variable11 = "267024";
      Debug.Log(variable11);
    }
    if (openForLoop)
      for (int i = 0; i < forLoopCycleCount; i++) {
        var variable13 = Random.Range(0, 100);
        Debug.Log(variable13);
      }
    if (openIfElse) {
      Debug.Log(435080);
    } else {
      var variable14 = "450394";
      Debug.Log(variable14);
    }
    if (openIfElse) {
      var variable15 = Random.Range(0, 100);
      Debug.Log(variable15);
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
      var variable0 = Random.Range(0, 100);
      Debug.Log(variable0);
    } else {
      var variable1 = Random.Range(0, 100);
      Debug.Log(variable1);
    }
    if (openWhile) {
      var variable4 = 0;
      while (variable4 < whileLoopCycleCount) {
        Debug.Log(617541);
        variable4++;
      }
    }
    if (openForLoop)
      for (int i = 0; i < forLoopCycleCount; i++) {
        var variable6 = "830547";
        Debug.Log(variable6);
      }
    if (openIfElse) {
      Debug.Log(367213);
    } else {
      var variable9 = Random.Range(0, 100);
      Debug.Log(variable9);
    }
    if (openForLoop)
      for (int i = 0; i < forLoopCycleCount; i++) Debug.Log(2617);
    if (openWhile) {
      var variable10 = 0;
      while (variable10 < whileLoopCycleCount) {
        var variable11 = Random.Range(0, 100);
        Debug.Log(variable11);
        variable10++;
      }
    }
    if (openForLoop)
      for (int i = 0; i < forLoopCycleCount; i++) Debug.Log(481293);
    if (openWhile) {
      var variable14 = 0;
      while (variable14 < whileLoopCycleCount) {
        var variable16 = Random.Range(0, 100);
        Debug.Log(variable16);
        variable14++;
      }
    }
    if (openForLoop)
      for (int i = 0; i < forLoopCycleCount; i++) {
        var variable19 = Random.Range(0, 100);
        Debug.Log(variable19);
      }
    if (openForLoop)
      for (int i = 0; i < forLoopCycleCount; i++) {
        var variable22 = "834990";
        Debug.Log(variable22);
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
      var variable0 = 0;
      while (variable0 < whileLoopCycleCount) {
        Debug.Log(449008);
        variable0++;
      }
    }
    if (openWhile) {
      var variable4 = 0;
      while (variable4 < whileLoopCycleCount) {
        var variable5 = "634737";
        Debug.Log(variable5);
        variable4++;
      }
    }
    if (openWhile) {
      var variable7 = 0;
      while (variable7 < whileLoopCycleCount) {
        var variable8 = "909221";
        Debug.Log(variable8);
        variable7++;
      }
    }
    if (openWhile) {
      var variable11 = 0;
      while (variable11 < whileLoopCycleCount) {
        var variable13 = "52280";
        Debug.Log(variable13);
        variable11++;
      }
    }
    if (openWhile) {
      var variable15 = 0;
      while (variable15 < whileLoopCycleCount) {
        var variable16 = "73692";
        Debug.Log(variable16);
        variable15++;
      }
    }
    if (openWhile) {
      var variable18 = 0;
      while (variable18 < whileLoopCycleCount) {
        Debug.Log(587096);
        variable18++;
      }
    }
    if (openIfElse) {
      var variable19 = "577007";
      Debug.Log(variable19);
    } else {
      var variable20 = Random.Range(0, 100);
      Debug.Log(variable20);
    }
    if (openWhile) {
      var variable22 = 0;
      while (variable22 < whileLoopCycleCount) {
        var variable23 = Random.Range(0, 100);
        Debug.Log(variable23);
        variable22++;
      }
    }
    if (openIfElse) {
      Debug.Log(148008);
    } else {
      var variable24 = Random.Range(0, 100);
      Debug.Log(variable24);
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
      var variable0 = "339546";
      Debug.Log(variable0);
    } else {
      var variable1 = "632563";
      Debug.Log(variable1);
    }
    if (openForLoop)
      for (int i = 0; i < forLoopCycleCount; i++) {
        var variable4 = "592523";
        Debug.Log(variable4);
      }
    if (openIfElse) {
      Debug.Log(26625);
    } else {
      var variable6 = "254839";
      Debug.Log(variable6);
    }
    if (openWhile) {
      var variable7 = 0;
      while (variable7 < whileLoopCycleCount) {
        var variable8 = Random.Range(0, 100);
        Debug.Log(variable8);
        variable7++;
      }
    }
    if (openWhile) {
      var variable11 = 0;
      while (variable11 < whileLoopCycleCount) {
        var variable12 = "368056";
        Debug.Log(variable12);
        variable11++;
      }
    }
    if (openForLoop)
      for (int i = 0; i < forLoopCycleCount; i++) {
        var variable13 = "643360";
        Debug.Log(variable13);
      }
    if (openIfElse) {
      Debug.Log(731379);
    } else {
      var variable16 = "221782";
      Debug.Log(variable16);
    }
    if (openForLoop)
      for (int i = 0; i < forLoopCycleCount; i++) {
        var variable18 = Random.Range(0, 100);
        Debug.Log(variable18);
      }
    if (openIfElse) {
      Debug.Log(390621);
    } else {
      var variable20 = Random.Range(0, 100);
      Debug.Log(variable20);
    }
    if (openForLoop)
      for (int i = 0; i < forLoopCycleCount; i++) {
        var variable22 = "158499";
        Debug.Log(variable22);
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
        var variable0 = Random.Range(0, 100);
        Debug.Log(variable0);
      }
    if (openForLoop)
      for (int i = 0; i < forLoopCycleCount; i++) {
        var variable3 = Random.Range(0, 100);
        Debug.Log(variable3);
      }
    if (openWhile) {
      var variable4 = 0;
      while (variable4 < whileLoopCycleCount) {
        var variable6 = Random.Range(0, 100);
        Debug.Log(variable6);
        variable4++;
      }
    }
    if (openIfElse) {
      var variable7 = "357452";
      Debug.Log(variable7);
    } else {
      var variable8 = "347019";
      Debug.Log(variable8);
    }
    if (openWhile) {
      var variable9 = 0;
      while (variable9 < whileLoopCycleCount) {
        Debug.Log(172758);
        variable9++;
      }
    }
    if (openForLoop)
      for (int i = 0; i < forLoopCycleCount; i++) Debug.Log(198948);
    if (openWhile) {
      var variable10 = 0;
      while (variable10 < whileLoopCycleCount) {
        Debug.Log(416339);
        variable10++;
      }
    }
    if (openForLoop)
      for (int i = 0; i < forLoopCycleCount; i++) {
        var variable12 = Random.Range(0, 100);
        Debug.Log(variable12);
      }
    if (openIfElse) {
      var variable13 = Random.Range(0, 100);
      Debug.Log(variable13);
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
        var variable3 = Random.Range(0, 100);
        Debug.Log(variable3);
      }
    if (openForLoop)
      for (int i = 0; i < forLoopCycleCount; i++) {
        var variable6 = Random.Range(0, 100);
        Debug.Log(variable6);
      }
    if (openIfElse) {
      var variable7 = "949497";
      Debug.Log(variable7);
    } else {
      var variable9 = "936647";
      Debug.Log(variable9);
    }
    if (openIfElse) {
      var variable10 = Random.Range(0, 100);
      Debug.Log(variable10);
    } else {
      Debug.Log(251582);
    }
    if (openWhile) {
      var variable11 = 0;
      while (variable11 < whileLoopCycleCount) {
        var variable13 = Random.Range(0, 100);
        Debug.Log(variable13);
        variable11++;
      }
    }
    if (openForLoop)
      for (int i = 0; i < forLoopCycleCount; i++) {
        var variable16 = Random.Range(0, 100);
        Debug.Log(variable16);
      }
    if (openIfElse) {
      var variable17 = "296390";
      Debug.Log(variable17);
    } else {
      var variable20 = Random.Range(0, 100);
      Debug.Log(variable20);
    }
    if (openForLoop)
      for (int i = 0; i < forLoopCycleCount; i++) {
        var variable21 = "206916";
        Debug.Log(variable21);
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
      var variable0 = Random.Range(0, 100);
      Debug.Log(variable0);
    } else {
      Debug.Log(126282);
    }
    if (openIfElse) {
      Debug.Log(293474);
    } else {
      Debug.Log(135991);
    }
    if (openIfElse) {
      var variable1 = "441021";
      Debug.Log(variable1);
    } else {
      var variable4 = Random.Range(0, 100);
      Debug.Log(variable4);
    }
    if (openForLoop)
      for (int i = 0; i < forLoopCycleCount; i++) {
        var variable6 = "994804";
        Debug.Log(variable6);
      }
    if (openForLoop)
      for (int i = 0; i < forLoopCycleCount; i++) Debug.Log(177934);
    if (openForLoop)
      for (int i = 0; i < forLoopCycleCount; i++) {
        var variable9 = "780326";
        Debug.Log(variable9);
      }
    if (openIfElse) {
      var variable12 = "553852";
      Debug.Log(variable12);
    } else {
      var variable13 = Random.Range(0, 100);
      Debug.Log(variable13);
    }
    if (openWhile) {
      var variable14 = 0;
      while (variable14 < whileLoopCycleCount) {
        var variable16 = Random.Range(0, 100);
        Debug.Log(variable16);
        variable14++;
      }
    }
    if (openWhile) {
      var variable18 = 0;
      while (variable18 < whileLoopCycleCount) {
        var variable21 = Random.Range(0, 100);
        Debug.Log(variable21);
        variable18++;
      }
    }
    if (openWhile) {
      var variable24 = 0;
      while (variable24 < whileLoopCycleCount) {
        var variable26 = Random.Range(0, 100);
        Debug.Log(variable26);
        variable24++;
      }
    }
    // Always null.
    return null;
  }
}
