/*
 * Writes a fixed series of mostly constant messages with Debug.Log and returns 0L. Five for loops,
 * four while loops and one if/else pair run in order, giving 9001 log calls with the default
 * counts.
 */
using UnityEngine;

public static class Random8 {
	public static long Generate() {
		if (openForLoop) {
for (int i = 0; i < forLoopCycleCount; i++) {
string text = "868208"; UnityEngine.Debug.Log (text);
				}

				}
	if (openForLoop) {
for (int i = 0; i < forLoopCycleCount; i++) {
UnityEngine.Debug.Log (756356);
				}

				}
	// This branch adds one random draw when openIfElse is true; the only other source is the last
	// for loop with Random.Range, at 1000 draws.
	if(openIfElse) {
					int value = UnityEngine.Random.Range(0,100); UnityEngine.Debug.Log (value);
		} else {
					string text = "193871"; UnityEngine.Debug.Log (text);
				}if (openWhile) {
int count = 0;
while (count < whileLoopCycleCount) {
string text = "402959"; UnityEngine.Debug.Log (text);
count++;
				}

				}if (openWhile) {
int count = 0;
while (count < whileLoopCycleCount) {
UnityEngine.Debug.Log (37674);
count++;
				}

				}
	if (openWhile) {
int count = 0;
while (count < whileLoopCycleCount) {
string text = "160427"; UnityEngine.Debug.Log (text);
count++;
				}

				}if (openForLoop) {
for (int i = 0; i < forLoopCycleCount; i++) {
UnityEngine.Debug.Log (307034);
				}

				}
	if (openForLoop) {
for (int i = 0; i < forLoopCycleCount; i++) {
UnityEngine.Debug.Log (530004);
				}

				}if (openForLoop) {
for (int i = 0; i < forLoopCycleCount; i++) {
int value = UnityEngine.Random.Range(0,100); UnityEngine.Debug.Log (value);
				}

				}
	if (openWhile) {
int count = 0;
while (count < whileLoopCycleCount) {
UnityEngine.Debug.Log (776170);
count++;
				}

				}
		// If openForLoop and openWhile are both false, only the if/else pair logs, so the call
		// makes a single Debug.Log call.
		return 0L;
	}
	public static int forLoopCycleCount = 1000;
	public static bool openForLoop = true;
	public static bool openWhile = true;
	public static bool openIfElse = true;
	public static int whileLoopCycleCount = 1000;
}
