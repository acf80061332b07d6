/*
 * Writes literal strings, numbers and random values to the Unity log and always returns 0. Each
 * block checks one of the public static flags declared at the bottom. With the defaults, four
 * while loops and five for loops each log 1000 times and one if/else logs once, giving 9001 log
 * calls per call.
 */
using System;
using System.Diagnostics;
using Debug = UnityEngine.Debug;

public static class E927068D732178
{
    public static int Y5974001B9235822TAHPPOGNHFLEC() {
        if (openWhile) {
int count = 0;
while (count < whileLoopCycleCount) {
  // The count variable is local to each block, so every while block starts again from zero.
  Debug.Log(746774);
  count++;
}
        }
        if (openForLoop) {
for (int i = 0; i < forLoopCycleCount; i++) {
  string text = "222212";
  Debug.Log(text);
}
        }
        // With openIfElse at its default of true, the literal branch runs; setting it to false
        // logs a random value between 0 and 99 instead.
        if (openIfElse) {
string text = "566960";
          Debug.Log(text);
} 
else {
  int value = UnityEngine.Random.Range(0, 100);
Debug.Log(value);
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
  Debug.Log(347361);
  count++;
}
        }
        if (openWhile) {
int count = 0;
while (count < whileLoopCycleCount) {
  Debug.Log(114315);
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
        if (openForLoop) {
for (int i = 0; i < forLoopCycleCount; i++) {
  Debug.Log(230825);
}
        }
        if (openForLoop) {
for (int i = 0; i < forLoopCycleCount; i++) {
  Debug.Log(809419);
}
        }
        if (openForLoop) {
for (int i = 0; i < forLoopCycleCount; i++) {
  string text = "786357";
  Debug.Log(text);
}
        }
        return 0;
    }
    /// <summary>
    /// The fields are mutable from outside the class, so a caller can shorten every loop by
    /// lowering the counts, for example to 10.
    /// </summary>
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;
}
