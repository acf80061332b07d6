/*
 * Logs constants and random numbers to the Unity console and returns 0. It runs six if/else pairs,
 * two while loops and two for loops, giving 4006 log calls with default settings.
 */
using UnityEngine;

public static class Random6 {
	public static int Generate() {
		if (openWhile) {
int count = 0;
while (count < whileLoopCycleCount) {
string text = "237674"; UnityEngine.Debug.Log (text);
count++;
				}

				}if(openIfElse) {
					int value = UnityEngine.Random.Range(0,100); UnityEngine.Debug.Log (value);
		} else {
					string text = "750707"; UnityEngine.Debug.Log (text);
				}

		if (openWhile) {
int count = 0;
while (count < whileLoopCycleCount) {
UnityEngine.Debug.Log (119213);
count++;
				}

				}
	if(openIfElse) {
					int value = UnityEngine.Random.Range(0,100); UnityEngine.Debug.Log (value);
		} else {
					string text = "510269"; UnityEngine.Debug.Log (text);
				}
	if(openIfElse) {
					string text = "610402"; UnityEngine.Debug.Log (text);
		} else {
					string text = "520494"; UnityEngine.Debug.Log (text);
				}if (openForLoop) {
for (int i = 0; i < forLoopCycleCount; i++) {
int value = UnityEngine.Random.Range(0,100); UnityEngine.Debug.Log (value);
				}

				}
		if (openForLoop) {
for (int i = 0; i < forLoopCycleCount; i++) {
UnityEngine.Debug.Log (381831);
				}

				}
	// Both branches log a constant integer, so only the logged value differs between settings.
	if(openIfElse) {
					UnityEngine.Debug.Log (805984);
		} else {
		

					UnityEngine.Debug.Log (378510);
				}
	if(openIfElse) {
					string text = "874952"; UnityEngine.Debug.Log (text);
		} else {
		

					UnityEngine.Debug.Log (155939);
				}if (openIfElse) {
					// The else branch below draws as well, so this last pair always makes one
					// random draw.
					int value = UnityEngine.Random.Range(0,100); UnityEngine.Debug.Log (value);
		} else {
		

					int value = UnityEngine.Random.Range(0,100); UnityEngine.Debug.Log (value);
				}

		// A call makes 1003 random draws with openIfElse true and 1001 with it false.
		return 0;
	}
	public static int forLoopCycleCount = 1000;
	public static bool openForLoop = true;
	public static bool openWhile = true;
	public static bool openIfElse = true;
	public static int whileLoopCycleCount = 1000;
}
