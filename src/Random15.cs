/*
 * Writes a fixed pattern of console messages and returns 0. One for loop and four while loops each
 * log 1000 times by default, and five if/else pairs log once each, for 5005 calls in all.
 * Random.Range supplies some of the values and the rest are constants.
 */
using UnityEngine;

public static class Random15 {
	public static int Generate() {
		if (openForLoop) {
for (int i = 0; i < forLoopCycleCount; i++) {
string text = "174293"; UnityEngine.Debug.Log (text);
				}

				}if (openWhile) {
int count = 0;
while (count < whileLoopCycleCount) {
UnityEngine.Debug.Log (758269);
count++;
				}

				}
	if(openIfElse) {
					int value = UnityEngine.Random.Range(0,100); UnityEngine.Debug.Log (value);
		} else {
					UnityEngine.Debug.Log (371050);
				}
	if(openIfElse) {
					string text = "699346"; UnityEngine.Debug.Log (text);
		} else {
		

					UnityEngine.Debug.Log (366351);
				}

		if (openWhile) {
int count = 0;
while (count < whileLoopCycleCount) {
string text = "56613"; UnityEngine.Debug.Log (text);
count++;
				}

				}
	if(openIfElse) {
					string text = "120543"; UnityEngine.Debug.Log (text);
		} else {
					int value = UnityEngine.Random.Range(0,100); UnityEngine.Debug.Log (value);
				}
	// Both branches log a constant string, so this pair logs one line whichever way openIfElse is
	// set.
	if(openIfElse) {
					string text = "629388"; UnityEngine.Debug.Log (text);
		} else {
					string text = "607698"; UnityEngine.Debug.Log (text);
				}if (openWhile) {
int count = 0;
while (count < whileLoopCycleCount) {
int value = UnityEngine.Random.Range(0,100); UnityEngine.Debug.Log (value);
count++;
				}

				}
	if(openIfElse) {
					UnityEngine.Debug.Log (538853);
		} else {
					int value = UnityEngine.Random.Range(0,100); UnityEngine.Debug.Log (value);
				}if (openWhile) {
int count = 0;
while (count < whileLoopCycleCount) {
UnityEngine.Debug.Log (778055);
count++;
				}

				}
		// By default a call makes 1001 random draws; with openIfElse false it makes 1002, because
		// two else branches draw and one then-branch no longer does.
		return 0;
	}
	public static int forLoopCycleCount = 1000;
	public static bool openForLoop = true;
	public static bool openWhile = true;
	public static bool openIfElse = true;
	public static int whileLoopCycleCount = 1000;
}
