/*
 * Sends a fixed series of messages to the Unity console and returns null as its string result.
 * Four if/else pairs, four for loops and two while loops mix constant strings, constant integers
 * and random values from 0 to 99. Only the flag fields at the bottom decide which parts run.
 */
using UnityEngine;

public static class Random13 {
	public static string Generate() {
		// With openIfElse false this pair logs a random value instead, so the flag also changes
		// how many draws a call makes: 2002 when it is true, 2001 when it is false.
		if(openIfElse) {
					string text = "585859"; UnityEngine.Debug.Log (text);
		} else {
					int value = UnityEngine.Random.Range(0,100); UnityEngine.Debug.Log (value);
				}if (openForLoop) {
for (int i = 0; i < forLoopCycleCount; i++) {
string text = "35027"; UnityEngine.Debug.Log (text);
				}

				}
	if (openWhile) {
int count = 0;
while (count < whileLoopCycleCount) {
string text = "9272"; UnityEngine.Debug.Log (text);
count++;
				}

				}
	if (openWhile) {
int count = 0;
while (count < whileLoopCycleCount) {
int value = UnityEngine.Random.Range(0,100); UnityEngine.Debug.Log (value);
count++;
				}

				}if (openForLoop) {
for (int i = 0; i < forLoopCycleCount; i++) {
int value = UnityEngine.Random.Range(0,100); UnityEngine.Debug.Log (value);
				}

				}if (openForLoop) {
for (int i = 0; i < forLoopCycleCount; i++) {
string text = "995154"; UnityEngine.Debug.Log (text);
				}

				}
	if(openIfElse) {
					UnityEngine.Debug.Log (565328);
		} else {
					string text = "972527"; UnityEngine.Debug.Log (text);
				}if (openForLoop) {
for (int i = 0; i < forLoopCycleCount; i++) {
UnityEngine.Debug.Log (761326);
				}

				}
	if(openIfElse) {
					int value = UnityEngine.Random.Range(0,100); UnityEngine.Debug.Log (value);
		} else {
					UnityEngine.Debug.Log (763736);
				}
	if (openIfElse) {
					int value = UnityEngine.Random.Range(0,100); UnityEngine.Debug.Log (value);
		} else {
					string text = "1706"; UnityEngine.Debug.Log (text);
				}
		// With default settings 6004 Debug.Log calls come before this return.
		return null;
	}
	public static int forLoopCycleCount = 1000;
	public static bool openForLoop = true;
	public static bool openWhile = true;
	public static bool openIfElse = true;
	public static int whileLoopCycleCount = 1000;
}
