/*
 * Logs filler values through UnityEngine.Debug, which the using alias selects over
 * System.Diagnostics.Debug, and always returns 0. Each block is gated by one of the public static
 * flags below. With the defaults, four for loops and three while loops each log 1000 times and
 * three if/else blocks log once each, giving 7003 log calls per call.
 */
using System;
using UnityEngine;
using System.Diagnostics;
using Debug = UnityEngine.Debug;

public static class W3684428R5835054
{
    public static int M3730030Z3907152GWDIPVEO() {
        // Changing forLoopCycleCount, for example to 5, cuts each of the four for blocks to five
        // logs.
        if (openForLoop) {
for (int i = 0; i < forLoopCycleCount; i++) {
  Debug.Log(305894);
}
        }
        if (openWhile) {
int count = 0;
while (count < whileLoopCycleCount) {
  Debug.Log(29392);
  count++;
}
        }
        if (openWhile) {
int count = 0;
while (count < whileLoopCycleCount) {
  Debug.Log(631707);
  count++;
}
        }
        if (openIfElse) {
// The int overload of Random.Range excludes its upper bound, giving values from 0 to 99.
int value = UnityEngine.Random.Range(0, 100);
          Debug.Log(value);
} 
else {
  string text = "245610";
Debug.Log(text);
}
        if (openForLoop) {
for (int i = 0; i < forLoopCycleCount; i++) {
  string text = "603936";
  Debug.Log(text);
}
        }
        if (openForLoop) {
for (int i = 0; i < forLoopCycleCount; i++) {
  Debug.Log(774394);
}
        }
        if (openWhile) {
int count = 0;
while (count < whileLoopCycleCount) {
  Debug.Log(772867);
  count++;
}
        }
        if (openIfElse) {
string text = "431129";
          Debug.Log(text);
} 
else {
  int value = UnityEngine.Random.Range(0, 100);
Debug.Log(value);
}
        if (openIfElse) {
Debug.Log(354931);
} 
else {
  string text = "66288";
Debug.Log(text);
}
        if (openForLoop) {
for (int i = 0; i < forLoopCycleCount; i++) {
  string text = "393475";
  Debug.Log(text);
}
        }
        return 0;
    }
    /// <summary>
    /// These statics persist between calls and are shared by every caller.
    /// </summary>
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;
}
