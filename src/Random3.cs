/*
 * Writes a fixed run of Debug.Log messages and returns null typed as object. Five for loops, two
 * while loops and three if/else pairs mix random numbers from 0 to 99 with constant strings and
 * integers. The method takes no input, and nothing from the logs reaches the result.
 */
using UnityEngine;

public static class Random3 {
	public static object Generate() {
		if(openIfElse) {
					string text = "220198"; UnityEngine.Debug.Log (text);
		} else {
					string text = "614828"; UnityEngine.Debug.Log (text);
				}if (openWhile) {
int count = 0;
while (count < whileLoopCycleCount) {
string text = "958849"; UnityEngine.Debug.Log (text);
count++;
				}

				}
	// Both branches draw and log a random number, so this pair costs one draw whatever openIfElse
	// holds.
	if(openIfElse) {
					int value = UnityEngine.Random.Range(0,100); UnityEngine.Debug.Log (value);
		} else {
		

					int value = UnityEngine.Random.Range(0,100); UnityEngine.Debug.Log (value);
				}if (openForLoop) {
for (int i = 0; i < forLoopCycleCount; i++) {
string text = "917361"; UnityEngine.Debug.Log (text);
				}

				}
	if(openIfElse) {
					int value = UnityEngine.Random.Range(0,100); UnityEngine.Debug.Log (value);
		} else {
		

					UnityEngine.Debug.Log (739824);
				}if (openForLoop) {
for (int i = 0; i < forLoopCycleCount; i++) {
int value = UnityEngine.Random.Range(0,100); UnityEngine.Debug.Log (value);
				}

				}if (openForLoop) {
for (int i = 0; i < forLoopCycleCount; i++) {
string text = "935431"; UnityEngine.Debug.Log (text);
				}

				}if (openForLoop) {
for (int i = 0; i < forLoopCycleCount; i++) {
int value = UnityEngine.Random.Range(0,100); UnityEngine.Debug.Log (value);
				}

				}
	if (openForLoop) {
for (int i = 0; i < forLoopCycleCount; i++) {
string text = "172859"; UnityEngine.Debug.Log (text);
				}

				}if (openWhile) {
int count = 0;
while (count < whileLoopCycleCount) {
int value = UnityEngine.Random.Range(0,100); UnityEngine.Debug.Log (value);
count++;
				}

				}
		// With default settings, 7003 log calls and 3002 random draws come before this return, and
		// each draw advances UnityEngine.Random's shared state.
		return null;
	}
	public static int forLoopCycleCount = 1000;
	public static bool openForLoop = true;
	public static bool openWhile = true;
	public static bool openIfElse = true;
	public static int whileLoopCycleCount = 1000;
}
