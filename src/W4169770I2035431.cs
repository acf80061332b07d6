/*
 * Writes literals and random numbers to the Unity log and returns null. Public static flags gate
 * each block, and count fields set how often the loops run. With the defaults, six if/else blocks
 * log once each and two for and two while loops log 1000 times each, giving 4006 log calls per
 * call.
 */
using System;
using System.Diagnostics;
using Debug = UnityEngine.Debug;

public static class W4169770I2035431
{
    public static object K3494630H7658687NDUAF() {
        // When openIfElse is true, which is the default, only the first branch of each if/else
        // logs.
        if (openIfElse) {
string text = "657477";
          Debug.Log(text);
} 
else {
  Debug.Log(399755);
}
        if (openForLoop) {
for (int i = 0; i < forLoopCycleCount; i++) {
  Debug.Log(322795);
}
        }
        if (openIfElse) {
// The logged value lies between 0 and 99 because Random.Range(int, int) excludes the maximum.
int value = UnityEngine.Random.Range(0, 100);
          Debug.Log(value);
} 
else {
  Debug.Log(163809);
}
        if (openIfElse) {
string text = "153679";
          Debug.Log(text);
} 
else {
  int value = UnityEngine.Random.Range(0, 100);
Debug.Log(value);
}
        if (openIfElse) {
Debug.Log(877680);
} 
else {
  Debug.Log(590645);
}
        if (openWhile) {
// A whileLoopCycleCount of zero or less leaves the while body unexecuted.
int count = 0;
while (count < whileLoopCycleCount) {
  int value = UnityEngine.Random.Range(0, 100);
  Debug.Log(value);
  count++;
}
        }
        if (openWhile) {
int count = 0;
while (count < whileLoopCycleCount) {
  string text = "506180";
  Debug.Log(text);
  count++;
}
        }
        if (openForLoop) {
for (int i = 0; i < forLoopCycleCount; i++) {
  int value = UnityEngine.Random.Range(0, 100);
  Debug.Log(value);
}
        }
        if (openIfElse) {
int value = UnityEngine.Random.Range(0, 100);
          Debug.Log(value);
} 
else {
  string text = "535288";
Debug.Log(text);
}
        if (openIfElse) {
Debug.Log(910432);
} 
else {
  Debug.Log(612210);
}
        // Callers always get null back.
        return null;
    }
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;
}
