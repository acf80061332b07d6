/*
 * Writes a fixed set of Debug.Log messages and returns 0L. Two while loops and four for loops each
 * log their count of times, and four if/else pairs log one constant each, giving 6004 calls with
 * default settings.
 */
using UnityEngine;

public static class Random5 {
	public static long Generate() {
		// Every random draw here sits in a loop: this one and two for loops take 1000 each, so a
		// call makes 3000 draws whatever openIfElse holds.
		if (openWhile) {
int count = 0;
while (count < whileLoopCycleCount) {
int value = UnityEngine.Random.Range(0,100); UnityEngine.Debug.Log (value);
count++;
				}

				}
	if(openIfElse) {
					string text = "324309"; UnityEngine.Debug.Log (text);
		} else {
		

					UnityEngine.Debug.Log (976765);
				}

		if (openWhile) {
int count = 0;
while (count < whileLoopCycleCount) {
string text = "474324"; UnityEngine.Debug.Log (text);
count++;
				}

				}if (openForLoop) {
for (int i = 0; i < forLoopCycleCount; i++) {
int value = UnityEngine.Random.Range(0,100); UnityEngine.Debug.Log (value);
				}

				}
		if (openForLoop) {
for (int i = 0; i < forLoopCycleCount; i++) {
string text = "257724"; UnityEngine.Debug.Log (text);
				}

				}
	if(openIfElse) {
					string text = "880237"; UnityEngine.Debug.Log (text);
		} else {
					string text = "60729"; UnityEngine.Debug.Log (text);
				}if (openForLoop) {
for (int i = 0; i < forLoopCycleCount; i++) {
UnityEngine.Debug.Log (674299);
				}

				}
	if(openIfElse) {
					string text = "367792"; UnityEngine.Debug.Log (text);
		} else {
					string text = "764029"; UnityEngine.Debug.Log (text);
				}if (openForLoop) {
for (int i = 0; i < forLoopCycleCount; i++) {
int value = UnityEngine.Random.Range(0,100); UnityEngine.Debug.Log (value);
				}

				}
	if(openIfElse) {
					string text = "59329"; UnityEngine.Debug.Log (text);
		} else {
					string text = "457124"; UnityEngine.Debug.Log (text);
				}
		return 0L;
	}
	/// <summary>
	/// Each class keeps its own copies of these flags, so changing them here does not affect
	/// Random6 or the others.
	/// </summary>
	public static int forLoopCycleCount = 1000;
	public static bool openForLoop = true;
	public static bool openWhile = true;
	public static bool openIfElse = true;
	public static int whileLoopCycleCount = 1000;
}
