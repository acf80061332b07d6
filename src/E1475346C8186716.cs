/*
 * Fills the Unity log with literals and random numbers, then returns null. Public static flags and
 * counts decide which loops run and how long they run. With the defaults, four for loops and six
 * while loops each run 1000 times, giving 10000 log calls per call. No block in this method reads
 * openIfElse.
 */
using System;
using System.Diagnostics;
using Debug = UnityEngine.Debug;

public static class E1475346C8186716
{
    public static string C2859329I9780394TXOJAP() {
        if (openForLoop) {
// A forLoopCycleCount of zero or less skips the loop body entirely; the same holds for
// whileLoopCycleCount in the while blocks.
for (int i = 0; i < forLoopCycleCount; i++) {
  int value = UnityEngine.Random.Range(0, 100);
  Debug.Log(value);
}
        }
        if (openWhile) {
int count = 0;
while (count < whileLoopCycleCount) {
  Debug.Log(799209);
  count++;
}
        }
        if (openForLoop) {
for (int i = 0; i < forLoopCycleCount; i++) {
  Debug.Log(350278);
}
        }
        if (openWhile) {
int count = 0;
while (count < whileLoopCycleCount) {
  Debug.Log(310010);
  count++;
}
        }
        if (openWhile) {
int count = 0;
while (count < whileLoopCycleCount) {
  // The int overload of Random.Range excludes 100, so the logged values run from 0 to 99.
  int value = UnityEngine.Random.Range(0, 100);
  Debug.Log(value);
  count++;
}
        }
        if (openWhile) {
int count = 0;
while (count < whileLoopCycleCount) {
  string text = "530315";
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
        if (openWhile) {
int count = 0;
while (count < whileLoopCycleCount) {
  Debug.Log(941697);
  count++;
}
        }
        if (openForLoop) {
for (int i = 0; i < forLoopCycleCount; i++) {
  Debug.Log(366462);
}
        }
        if (openForLoop) {
for (int i = 0; i < forLoopCycleCount; i++) {
  Debug.Log(835622);
}
        }
        // Callers always receive null, whatever the flags are set to.
        return null;
    }
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;
}
