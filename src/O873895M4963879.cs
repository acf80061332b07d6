/*
 * Sends literal strings, numbers and random values to the Unity log, then returns null. Public
 * static flags choose which blocks run, and two count fields size the loops. With the defaults,
 * four for loops and two while loops each log 1000 times and four if/else blocks log once each,
 * giving 6004 log calls per call.
 */
using System;
using System.Diagnostics;
using Debug = UnityEngine.Debug;

public static class O873895M4963879
{
    public static string N4142507E983411HISOMKWTAPPCC() {
        if (openForLoop) {
// The loop is skipped when forLoopCycleCount is zero or negative.
for (int i = 0; i < forLoopCycleCount; i++) {
  string text = "476119";
  Debug.Log(text);
}
        }
        if (openForLoop) {
for (int i = 0; i < forLoopCycleCount; i++) {
  string text = "517370";
  Debug.Log(text);
}
        }
        if (openWhile) {
int count = 0;
while (count < whileLoopCycleCount) {
  // Random.Range(0, 100) with ints never returns 100, so the values run from 0 to 99.
  int value = UnityEngine.Random.Range(0, 100);
  Debug.Log(value);
  count++;
}
        }
        // With openIfElse set to its default of true, only the first branch of each if/else logs.
        if (openIfElse) {
int value = UnityEngine.Random.Range(0, 100);
          Debug.Log(value);
} 
else {
  string text = "121611";
Debug.Log(text);
}
        if (openIfElse) {
string text = "178644";
          Debug.Log(text);
} 
else {
  string text = "708024";
Debug.Log(text);
}
        if (openForLoop) {
for (int i = 0; i < forLoopCycleCount; i++) {
  string text = "338087";
  Debug.Log(text);
}
        }
        if (openIfElse) {
Debug.Log(270379);
} 
else {
  Debug.Log(571695);
}
        if (openIfElse) {
Debug.Log(782214);
} 
else {
  Debug.Log(709252);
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
  Debug.Log(223644);
  count++;
}
        }
        // The result is always null.
        return null;
    }
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;
}
