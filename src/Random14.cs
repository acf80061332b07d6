/*
 * Logs a fixed series of messages, mostly constant values, to the Unity console and returns 0.
 * Seven while loops and two for loops do most of the work, so with the default counts of 1000 a
 * single call makes 9001 Debug.Log calls.
 */
using UnityEngine;

public static class Random14 {
	public static int Generate() {
		if (openWhile) {
int count = 0;
while (count < whileLoopCycleCount) {
UnityEngine.Debug.Log (613139);
count++;
				}

				}if (openWhile) {
int count = 0;
while (count < whileLoopCycleCount) {
UnityEngine.Debug.Log (203936);
count++;
				}

				}
	if (openForLoop) {
for (int i = 0; i < forLoopCycleCount; i++) {
string text = "854413"; UnityEngine.Debug.Log (text);
				}

				}if (openWhile) {
int count = 0;
while (count < whileLoopCycleCount) {
string text = "987720"; UnityEngine.Debug.Log (text);
count++;
				}

				}if (openWhile) {
int count = 0;
while (count < whileLoopCycleCount) {
string text = "285388"; UnityEngine.Debug.Log (text);
count++;
				}

				}if (openWhile) {
int count = 0;
while (count < whileLoopCycleCount) {
string text = "184873"; UnityEngine.Debug.Log (text);
count++;
				}

				}if (openForLoop) {
// While openIfElse is true this loop is the only source of random values, at 1000 draws per call;
// with the flag false the else branch below adds one more.
for (int i = 0; i < forLoopCycleCount; i++) {
int value = UnityEngine.Random.Range(0,100); UnityEngine.Debug.Log (value);
				}

				}
	if(openIfElse) {
					UnityEngine.Debug.Log (598425);
		} else {
		

					int value = UnityEngine.Random.Range(0,100); UnityEngine.Debug.Log (value);
				}if (openWhile) {
int count = 0;
while (count < whileLoopCycleCount) {
string text = "933810"; UnityEngine.Debug.Log (text);
count++;
				}

				}if (openWhile) {
int count = 0;
while (count < whileLoopCycleCount) {
string text = "419540"; UnityEngine.Debug.Log (text);
count++;
				}

				}
		return 0;
	}
	/// <summary>
	/// Both count fields are read at every loop check, so a change made between calls takes effect
	/// on the next call.
	/// </summary>
	public static int forLoopCycleCount = 1000;
	public static bool openForLoop = true;
	public static bool openWhile = true;
	public static bool openIfElse = true;
	public static int whileLoopCycleCount = 1000;
}
