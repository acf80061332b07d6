/*
 * Logs a long fixed run of random numbers and constant values to the Unity console, then returns 0
 * whatever was logged. The public static flags and counts at the bottom belong to this class alone
 * and are read on every call, so changing them between calls changes how much the next call logs.
 */
using UnityEngine;

public static class Random11 {
	public static int Generate() {
		// Each of the four while blocks repeats whileLoopCycleCount times; with 0 or a negative
		// count the first check fails and the block logs nothing.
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
					UnityEngine.Debug.Log (601820);
				}
	if(openIfElse) {
					string text = "659632"; UnityEngine.Debug.Log (text);
		} else {
					UnityEngine.Debug.Log (419440);
				}if (openWhile) {
int count = 0;
while (count < whileLoopCycleCount) {
string text = "540105"; UnityEngine.Debug.Log (text);
count++;
				}

				}
	if(openIfElse) {
					UnityEngine.Debug.Log (50617);
		} else {
					string text = "805697"; UnityEngine.Debug.Log (text);
				}if (openForLoop) {
for (int i = 0; i < forLoopCycleCount; i++) {
string text = "935921"; UnityEngine.Debug.Log (text);
				}

				}if (openForLoop) {
for (int i = 0; i < forLoopCycleCount; i++) {
string text = "525428"; UnityEngine.Debug.Log (text);
				}

				}
	if(openIfElse) {
					int value = UnityEngine.Random.Range(0,100); UnityEngine.Debug.Log (value);
		} else {
		

					UnityEngine.Debug.Log (577365);
				}if (openWhile) {
int count = 0;
while (count < whileLoopCycleCount) {
UnityEngine.Debug.Log (228978);
count++;
				}

				}if (openWhile) {
int count = 0;
while (count < whileLoopCycleCount) {
int value = UnityEngine.Random.Range(0,100); UnityEngine.Debug.Log (value);
count++;
				}

				}
		// With default settings 6004 log calls come before this line, and 2002 of them log a
		// random draw.
		return 0;
	}
	public static int forLoopCycleCount = 1000;
	public static bool openForLoop = true;
	public static bool openWhile = true;
	public static bool openIfElse = true;
	public static int whileLoopCycleCount = 1000;
}
