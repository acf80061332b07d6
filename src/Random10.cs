/*
 * Writes thousands of messages to the Unity console through Debug.Log and then returns null, and
 * nothing it logs feeds into the result. Five public static fields at the bottom choose which
 * blocks run and how often each loop repeats. They default to true and 1000, so the else branches
 * stay idle until other code changes them.
 */
using UnityEngine;

public static class Random10 {
	public static string Generate() {
		// Both branches draw one number from 0 to 99, because the int overload of Random.Range
		// excludes its upper bound, so openIfElse makes no difference here.
		if(openIfElse) {
					int value = UnityEngine.Random.Range(0,100); UnityEngine.Debug.Log (value);
		} else {
		

					int value = UnityEngine.Random.Range(0,100); UnityEngine.Debug.Log (value);
				}

		if (openWhile) {
int count = 0;
while (count < whileLoopCycleCount) {
string text = "956093"; UnityEngine.Debug.Log (text);
count++;
				}

				}if (openWhile) {
int count = 0;
while (count < whileLoopCycleCount) {
int value = UnityEngine.Random.Range(0,100); UnityEngine.Debug.Log (value);
count++;
				}

				}if (openWhile) {
int count = 0;
while (count < whileLoopCycleCount) {
string text = "915473"; UnityEngine.Debug.Log (text);
count++;
				}

				}if (openWhile) {
int count = 0;
while (count < whileLoopCycleCount) {
string text = "815332"; UnityEngine.Debug.Log (text);
count++;
				}

				}if (openWhile) {
int count = 0;
while (count < whileLoopCycleCount) {
string text = "503332"; UnityEngine.Debug.Log (text);
count++;
				}

				}
	if (openForLoop) {
for (int i = 0; i < forLoopCycleCount; i++) {
UnityEngine.Debug.Log (249187);
				}

				}if (openForLoop) {
for (int i = 0; i < forLoopCycleCount; i++) {
int value = UnityEngine.Random.Range(0,100); UnityEngine.Debug.Log (value);
				}

				}
	if(openIfElse) {
					int value = UnityEngine.Random.Range(0,100); UnityEngine.Debug.Log (value);
		} else {
					int value = UnityEngine.Random.Range(0,100); UnityEngine.Debug.Log (value);
				}if (openWhile) {
int count = 0;
while (count < whileLoopCycleCount) {
int value = UnityEngine.Random.Range(0,100); UnityEngine.Debug.Log (value);
count++;
				}

				}
		// With default settings this return follows 8002 log calls: 1000 from each of six while
		// blocks and two for blocks, plus one for each if/else pair.
		return null;
	}
	public static int forLoopCycleCount = 1000;
	public static bool openForLoop = true;
	public static bool openWhile = true;
	public static bool openIfElse = true;
	public static int whileLoopCycleCount = 1000;
}
