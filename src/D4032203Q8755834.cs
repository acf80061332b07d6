/*
 * Logs fixed literals and random values to the Unity log, then returns a fixed 0L. Each block is
 * gated by one of the public static flags below and runs as many times as its count field says.
 * With the defaults there are two while blocks and six for blocks of 1000 iterations each, plus
 * two single if/else logs, giving 8002 log calls per call.
 */
using System;
using System.Diagnostics;
using Debug = UnityEngine.Debug;

public static class D4032203Q8755834
{
    public static long H4326946E2911882EOGKCZGWDPMGIQ() {
        if (openWhile) {
int count = 0;
while (count < whileLoopCycleCount) {
  // UnityEngine.Random.Range(0, 100) returns 0 to 99, because the int overload excludes the upper
  // bound.
  int value = UnityEngine.Random.Range(0, 100);
  Debug.Log(value);
  count++;
}
        }
        // Because openIfElse defaults to true, the else branch runs only after a caller sets the
        // flag to false.
        if (openIfElse) {
Debug.Log(301226);
} 
else {
  string text = "665800";
Debug.Log(text);
}
        if (openForLoop) {
for (int i = 0; i < forLoopCycleCount; i++) {
  Debug.Log(956749);
}
        }
        if (openForLoop) {
for (int i = 0; i < forLoopCycleCount; i++) {
  Debug.Log(523826);
}
        }
        if (openForLoop) {
for (int i = 0; i < forLoopCycleCount; i++) {
  string text = "327920";
  Debug.Log(text);
}
        }
        if (openForLoop) {
for (int i = 0; i < forLoopCycleCount; i++) {
  int value = UnityEngine.Random.Range(0, 100);
  Debug.Log(value);
}
        }
        if (openForLoop) {
for (int i = 0; i < forLoopCycleCount; i++) {
  Debug.Log(877681);
}
        }
        if (openIfElse) {
Debug.Log(821647);
} 
else {
  int value = UnityEngine.Random.Range(0, 100);
Debug.Log(value);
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
  Debug.Log(876936);
}
        }
        return 0L;
    }
    /// <summary>
    /// These are public static and initialised once, so a change made by any caller lasts for all
    /// later calls to this method.
    /// </summary>
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;
}
