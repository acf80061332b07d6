/*
 * Logs constants and random numbers to the Unity console and returns default(Vector3), the zero
 * vector. Four if/else pairs, four for loops and two while loops run in source order, for 6004 log
 * calls with default settings.
 */
using UnityEngine;

public static class Random9 {
	public static Vector3 Generate() {
		// With openIfElse false this pair and the last one draw random numbers, which raises the
		// draws per call from 2000 to 2002.
		if (openIfElse) {
					string text = "757675"; UnityEngine.Debug.Log (text);
		} else {
					int value = UnityEngine.Random.Range(0,100); UnityEngine.Debug.Log (value);
				}
	if(openIfElse) {
					UnityEngine.Debug.Log (636263);
		} else {
					string text = "649774"; UnityEngine.Debug.Log (text);
				}if (openForLoop) {
for (int i = 0; i < forLoopCycleCount; i++) {
string text = "771817"; UnityEngine.Debug.Log (text);
				}

				}
	if (openWhile) {
int count = 0;
while (count < whileLoopCycleCount) {
int value = UnityEngine.Random.Range(0,100); UnityEngine.Debug.Log (value);
count++;
				}

				}
	if (openForLoop) {
for (int i = 0; i < forLoopCycleCount; i++) {
int value = UnityEngine.Random.Range(0,100); UnityEngine.Debug.Log (value);
				}

				}if (openWhile) {
int count = 0;
while (count < whileLoopCycleCount) {
UnityEngine.Debug.Log (70316);
count++;
				}

				}
	if(openIfElse) {
					UnityEngine.Debug.Log (776148);
		} else {
					string text = "805946"; UnityEngine.Debug.Log (text);
				}
	if (openForLoop) {
for (int i = 0; i < forLoopCycleCount; i++) {
UnityEngine.Debug.Log (906920);
				}

				}
		if (openForLoop) {
for (int i = 0; i < forLoopCycleCount; i++) {
UnityEngine.Debug.Log (637579);
				}

				}
	if(openIfElse) {
					string text = "909994"; UnityEngine.Debug.Log (text);
		} else {
		

					int value = UnityEngine.Random.Range(0,100); UnityEngine.Debug.Log (value);
				}

		return default(Vector3);
	}
	/// <summary>
	/// If both count fields are 0 or below, every loop skips its body and only the four if/else
	/// pairs log.
	/// </summary>
	public static int forLoopCycleCount = 1000;
	public static bool openForLoop = true;
	public static bool openWhile = true;
	public static bool openIfElse = true;
	public static int whileLoopCycleCount = 1000;
}
