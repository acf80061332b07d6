/*
 * Logs a fixed sequence of messages to the Unity console and returns a null string. Five for loops
 * and three while loops each repeat their count, 1000 by default, and two if/else pairs log once
 * each, for 8002 calls.
 */
using UnityEngine;

public static class Random4 {
	public static string Generate() {
		// Random numbers come only from this loop and the later for loop, 2000 draws by default;
		// with openIfElse false the last else branch adds one more.
		if (openForLoop) {
for (int i = 0; i < forLoopCycleCount; i++) {
int value = UnityEngine.Random.Range(0,100); UnityEngine.Debug.Log (value);
				}

				}if (openForLoop) {
for (int i = 0; i < forLoopCycleCount; i++) {
string text = "496030"; UnityEngine.Debug.Log (text);
				}

				}
	if (openForLoop) {
for (int i = 0; i < forLoopCycleCount; i++) {
string text = "981037"; UnityEngine.Debug.Log (text);
				}

				}if(openIfElse) {
					string text = "330577"; UnityEngine.Debug.Log (text);
		} else {
					string text = "776446"; UnityEngine.Debug.Log (text);
				}if (openWhile) {
int count = 0;
while (count < whileLoopCycleCount) {
UnityEngine.Debug.Log (341914);
count++;
				}

				}if (openWhile) {
int count = 0;
while (count < whileLoopCycleCount) {
UnityEngine.Debug.Log (595645);
count++;
				}

				}
	if (openWhile) {
int count = 0;
while (count < whileLoopCycleCount) {
string text = "208020"; UnityEngine.Debug.Log (text);
count++;
				}

				}if (openForLoop) {
for (int i = 0; i < forLoopCycleCount; i++) {
int value = UnityEngine.Random.Range(0,100); UnityEngine.Debug.Log (value);
				}

				}
		if (openForLoop) {
for (int i = 0; i < forLoopCycleCount; i++) {
UnityEngine.Debug.Log (955215);
				}

				}
	if(openIfElse) {
					UnityEngine.Debug.Log (612095);
		} else {
		

					int value = UnityEngine.Random.Range(0,100); UnityEngine.Debug.Log (value);
				}

		return null;
	}
	/// <summary>
	/// Setting openForLoop false removes 5000 of the default log calls, and setting openWhile false
	/// removes 3000.
	/// </summary>
	public static int forLoopCycleCount = 1000;
	public static bool openForLoop = true;
	public static bool openWhile = true;
	public static bool openIfElse = true;
	public static int whileLoopCycleCount = 1000;
}
