/*
 * Logs random values from 0 to 99 and constant values to the Unity console, then returns 0. Three
 * for loops, three while loops and four if/else pairs run from top to bottom, each gated by this
 * class's own flags. Default settings give 6004 log calls.
 */
using UnityEngine;

public static class Random16 {
	public static int Generate() {
		if (openForLoop) {
for (int i = 0; i < forLoopCycleCount; i++) {
int value = UnityEngine.Random.Range(0,100); UnityEngine.Debug.Log (value);
				}

				}
	if (openForLoop) {
for (int i = 0; i < forLoopCycleCount; i++) {
int value = UnityEngine.Random.Range(0,100); UnityEngine.Debug.Log (value);
				}

				}if(openIfElse) {
					// This pair and the three after it split their random draws evenly, two on
					// each setting of openIfElse, so a call makes 3002 draws either way.
					int value = UnityEngine.Random.Range(0,100); UnityEngine.Debug.Log (value);
		} else {
					string text = "459688"; UnityEngine.Debug.Log (text);
				}if (openWhile) {
int count = 0;
while (count < whileLoopCycleCount) {
UnityEngine.Debug.Log (131391);
count++;
				}

				}if (openForLoop) {
for (int i = 0; i < forLoopCycleCount; i++) {
string text = "456177"; UnityEngine.Debug.Log (text);
				}

				}if(openIfElse) {
					UnityEngine.Debug.Log (85622);
		} else {
					int value = UnityEngine.Random.Range(0,100); UnityEngine.Debug.Log (value);
				}
	if(openIfElse) {
					int value = UnityEngine.Random.Range(0,100); UnityEngine.Debug.Log (value);
		} else {
					string text = "551906"; UnityEngine.Debug.Log (text);
				}
	if(openIfElse) {
					UnityEngine.Debug.Log (599375);
		} else {
		

					int value = UnityEngine.Random.Range(0,100); UnityEngine.Debug.Log (value);
				}if (openWhile) {
int count = 0;
while (count < whileLoopCycleCount) {
UnityEngine.Debug.Log (353920);
count++;
				}

				}if (openWhile) {
int count = 0;
while (count < whileLoopCycleCount) {
int value = UnityEngine.Random.Range(0,100); UnityEngine.Debug.Log (value);
count++;
				}

				}
		return 0;
	}
	/// <summary>
	/// forLoopCycleCount controls only the for blocks and whileLoopCycleCount only the while
	/// blocks, and neither is checked for range.
	/// </summary>
	public static int forLoopCycleCount = 1000;
	public static bool openForLoop = true;
	public static bool openWhile = true;
	public static bool openIfElse = true;
	public static int whileLoopCycleCount = 1000;
}
