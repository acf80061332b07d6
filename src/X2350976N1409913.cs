/*
 * Logs random values and literals through UnityEngine.Debug, chosen by the alias over
 * System.Diagnostics, and returns a zero Vector3. Flags and counts at the bottom gate and size
 * each block. With the defaults, six while loops and one for loop each log 1000 times and three
 * if/else blocks log once each, giving 7003 log calls per call.
 */
using System;
using UnityEngine;
using System.Diagnostics;
using Debug = UnityEngine.Debug;

public static class X2350976N1409913
{
    public static Vector3 T1832403F4188999ZMXMBCBSRVZK() {
        if (openWhile) {
int count = 0;
while (count < whileLoopCycleCount) {
  // Random.Range(0, 100) excludes 100, so the values run from 0 to 99.
  int value = UnityEngine.Random.Range(0, 100);
  Debug.Log(value);
  count++;
}
        }
        if (openForLoop) {
for (int i = 0; i < forLoopCycleCount; i++) {
  int value = UnityEngine.Random.Range(0, 100);
  Debug.Log(value);
}
        }
        if (openWhile) {
int count = 0;
while (count < whileLoopCycleCount) {
  Debug.Log(459651);
  count++;
}
        }
        if (openWhile) {
int count = 0;
while (count < whileLoopCycleCount) {
  Debug.Log(121136);
  count++;
}
        }
        if (openWhile) {
int count = 0;
while (count < whileLoopCycleCount) {
  string text = "255201";
  Debug.Log(text);
  count++;
}
        }
        if (openWhile) {
int count = 0;
while (count < whileLoopCycleCount) {
  int value = UnityEngine.Random.Range(0, 100);
  Debug.Log(value);
  count++;
}
        }
        // Both branches log a random value, so openIfElse does not change what this block
        // produces; the same holds for the next block.
        if (openIfElse) {
int value = UnityEngine.Random.Range(0, 100);
          Debug.Log(value);
} 
else {
  int value = UnityEngine.Random.Range(0, 100);
Debug.Log(value);
}
        if (openIfElse) {
int value = UnityEngine.Random.Range(0, 100);
          Debug.Log(value);
} 
else {
  int value = UnityEngine.Random.Range(0, 100);
Debug.Log(value);
}
        if (openIfElse) {
Debug.Log(318611);
} 
else {
  int value = UnityEngine.Random.Range(0, 100);
Debug.Log(value);
}
        if (openWhile) {
int count = 0;
while (count < whileLoopCycleCount) {
  Debug.Log(344795);
  count++;
}
        }
        // new Vector3() is (0, 0, 0), so every call returns the zero vector.
        return new Vector3();
    }
    /// <summary>
    /// These are public static fields, so any caller can change them and the change affects all
    /// later calls.
    /// </summary>
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;
}
