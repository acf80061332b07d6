/*
 * Logs random values and fixed literals to the Unity log, then returns 0L. The public static flags
 * and counts at the bottom decide which blocks run and how often. With the defaults, five if/else
 * blocks log once each, three while loops and two for loops log 1000 times each, giving 5005 log
 * calls per call.
 */
using System;
using System.Diagnostics;
using Debug = UnityEngine.Debug;

public static class X191778M5948042
{
    public static long L5431150P1709938VZSDBWKLKTDDO() {
        if (openIfElse) {
// The int overload of Random.Range excludes its upper bound, so this logs a value from 0 to 99.
int value = UnityEngine.Random.Range(0, 100);
          Debug.Log(value);
} 
else {
  Debug.Log(728900);
}
        if (openWhile) {
int count = 0;
while (count < whileLoopCycleCount) {
  int value = UnityEngine.Random.Range(0, 100);
  Debug.Log(value);
  count++;
}
        }
        if (openIfElse) {
Debug.Log(61666);
} 
else {
  Debug.Log(824214);
}
        if (openIfElse) {
int value = UnityEngine.Random.Range(0, 100);
          Debug.Log(value);
} 
else {
  string text = "796366";
Debug.Log(text);
}
        if (openWhile) {
// Each while block declares its own count, so every loop starts again from zero.
int count = 0;
while (count < whileLoopCycleCount) {
  Debug.Log(514848);
  count++;
}
        }
        if (openForLoop) {
for (int i = 0; i < forLoopCycleCount; i++) {
  Debug.Log(716734);
}
        }
        if (openIfElse) {
string text = "28902";
          Debug.Log(text);
} 
else {
  int value = UnityEngine.Random.Range(0, 100);
Debug.Log(value);
}
        if (openForLoop) {
for (int i = 0; i < forLoopCycleCount; i++) {
  Debug.Log(160692);
}
        }
        if (openWhile) {
int count = 0;
while (count < whileLoopCycleCount) {
  string text = "136545";
  Debug.Log(text);
  count++;
}
        }
        // Both branches log a random value, so openIfElse has no effect on this block.
        if (openIfElse) {
int value = UnityEngine.Random.Range(0, 100);
          Debug.Log(value);
} 
else {
  int value = UnityEngine.Random.Range(0, 100);
Debug.Log(value);
}
        return 0L;
    }
    /// <summary>
    /// Changes to these public statics carry over to every later call.
    /// </summary>
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;
}
