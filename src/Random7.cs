using UnityEngine;

/// <summary>
/// Logs random numbers and constants to the Unity console and returns default(Vector3), the zero
/// vector. Five while loops, one for loop and four if/else pairs run in source order, for 6004 log
/// calls with default settings. At 4002 draws per default call, it makes the most random draws of
/// these classes.
/// </summary>
public static class Random7 {
	public static Vector3 Generate() {
		if (openWhile) {
int count = 0;
while (count < whileLoopCycleCount) {
int value = UnityEngine.Random.Range(0,100); UnityEngine.Debug.Log (value);
count++;
				}

				}
	if(openIfElse) {
					int value = UnityEngine.Random.Range(0,100); UnityEngine.Debug.Log (value);
		} else {
					string text = "430229"; UnityEngine.Debug.Log (text);
				}if (openForLoop) {
for (int i = 0; i < forLoopCycleCount; i++) {
int value = UnityEngine.Random.Range(0,100); UnityEngine.Debug.Log (value);
				}

				}
	// This pair and the next log a constant when openIfElse is true and draw otherwise, while the
	// pairs before and after do the opposite, so the draw count stays at 4002 on either setting.
	if(openIfElse) {
					UnityEngine.Debug.Log (825980);
		} else {
		

					int value = UnityEngine.Random.Range(0,100); UnityEngine.Debug.Log (value);
				}
	if(openIfElse) {
					UnityEngine.Debug.Log (662643);
		} else {
		

					int value = UnityEngine.Random.Range(0,100); UnityEngine.Debug.Log (value);
				}
	if(openIfElse) {
					int value = UnityEngine.Random.Range(0,100); UnityEngine.Debug.Log (value);
		} else {
		

					UnityEngine.Debug.Log (900487);
				}if (openWhile) {
int count = 0;
while (count < whileLoopCycleCount) {
int value = UnityEngine.Random.Range(0,100); UnityEngine.Debug.Log (value);
count++;
				}

				}if (openWhile) {
int count = 0;
while (count < whileLoopCycleCount) {
UnityEngine.Debug.Log (489579);
count++;
				}

				}if (openWhile) {
int count = 0;
while (count < whileLoopCycleCount) {
UnityEngine.Debug.Log (989861);
count++;
				}

				}if (openWhile) {
int count = 0;
while (count < whileLoopCycleCount) {
int value = UnityEngine.Random.Range(0,100); UnityEngine.Debug.Log (value);
count++;
				}

				}
		return default(Vector3);
	}
	public static int forLoopCycleCount = 1000;
	public static bool openForLoop = true;
	public static bool openWhile = true;
	public static bool openIfElse = true;
	public static int whileLoopCycleCount = 1000;
}
