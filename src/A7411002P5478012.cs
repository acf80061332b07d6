/*
 * Writes filler output to the Unity log and returns a fixed 0L. The public static flags and counts
 * at the bottom gate and size every block, and any caller can change them between calls. With the
 * defaults, the five while blocks and two for blocks each log 1000 entries and the three if blocks
 * log one each, giving 7003 log calls per call.
 */
using System;
using System.Diagnostics;
using Debug = UnityEngine.Debug;

public static class A7411002P5478012
{
    public static long C9685199N4832114PDSZS() {
        // While and for blocks behave the same way, but they read separate counts, so
        // whileLoopCycleCount and forLoopCycleCount tune them independently; a count of zero or
        // less skips the loop.
        if (openWhile) {
int count = 0;
while (count < whileLoopCycleCount) {
  // The int overload of UnityEngine.Random.Range excludes its upper bound, so each logged value
  // falls between 0 and 99.
  int value = UnityEngine.Random.Range(0, 100);
  Debug.Log(value);
  count++;
}
        }
        // openIfElse picks the branch; with the default true, only the first literal is logged.
        if (openIfElse) {
Debug.Log(217059);
} 
else {
  Debug.Log(939285);
}
        if (openIfElse) {
int value = UnityEngine.Random.Range(0, 100);
          Debug.Log(value);
} 
else {
  Debug.Log(511680);
}
        if (openWhile) {
int count = 0;
while (count < whileLoopCycleCount) {
  Debug.Log(580721);
  count++;
}
        }
        if (openWhile) {
int count = 0;
while (count < whileLoopCycleCount) {
  string text = "784019";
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
        if (openWhile) {
int count = 0;
while (count < whileLoopCycleCount) {
  Debug.Log(745028);
  count++;
}
        }
        if (openForLoop) {
for (int i = 0; i < forLoopCycleCount; i++) {
  string text = "515723";
  Debug.Log(text);
}
        }
        if (openWhile) {
int count = 0;
while (count < whileLoopCycleCount) {
  Debug.Log(444876);
  count++;
}
        }
        if (openIfElse) {
Debug.Log(802211);
} 
else {
  Debug.Log(860113);
}
        // Callers always get 0L no matter what the flags are.
        return 0L;
    }
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;
}
