/*
 * Returns 0L after writing a fixed pattern of console messages through Debug.Log, mixing values
 * from UnityEngine.Random.Range with constant strings and integers. Two if/else pairs, three for
 * loops, one more if/else pair and four while loops run in that order, each gated by one of the
 * flag fields.
 */
using UnityEngine;

public static class Random12 {
	public static long Generate() {
		if(openIfElse) {
					UnityEngine.Debug.Log (196465);
		} else {
					string text = "325052"; UnityEngine.Debug.Log (text);
				}
	if(openIfElse) {
					int value = UnityEngine.Random.Range(0,100); UnityEngine.Debug.Log (value);
		} else {
		

					string text = "285273"; UnityEngine.Debug.Log (text);
				}

		if (openForLoop) {
// Random.Range draws from UnityEngine.Random's single shared generator, so each of these 1000
// draws shifts the sequence that any later caller sees.
for (int i = 0; i < forLoopCycleCount; i++) {
int value = UnityEngine.Random.Range(0,100); UnityEngine.Debug.Log (value);
				}

				}if (openForLoop) {
for (int i = 0; i < forLoopCycleCount; i++) {
string text = "116681"; UnityEngine.Debug.Log (text);
				}

				}if (openForLoop) {
for (int i = 0; i < forLoopCycleCount; i++) {
int value = UnityEngine.Random.Range(0,100); UnityEngine.Debug.Log (value);
				}

				}
	if(openIfElse) {
					UnityEngine.Debug.Log (792368);
		} else {
					string text = "126840"; UnityEngine.Debug.Log (text);
				}if (openWhile) {
int count = 0;
while (count < whileLoopCycleCount) {
int value = UnityEngine.Random.Range(0,100); UnityEngine.Debug.Log (value);
count++;
				}

				}if (openWhile) {
int count = 0;
while (count < whileLoopCycleCount) {
string text = "218935"; UnityEngine.Debug.Log (text);
count++;
				}

				}if (openWhile) {
int count = 0;
while (count < whileLoopCycleCount) {
string text = "460219"; UnityEngine.Debug.Log (text);
count++;
				}

				}if (openWhile) {
int count = 0;
while (count < whileLoopCycleCount) {
string text = "555943"; UnityEngine.Debug.Log (text);
count++;
				}

				}
		// Default settings give 7003 log calls before this point: 3000 from for loops, 4000 from
		// while loops and 3 from if/else pairs.
		return 0L;
	}
	public static int forLoopCycleCount = 1000;
	public static bool openForLoop = true;
	public static bool openWhile = true;
	public static bool openIfElse = true;
	public static int whileLoopCycleCount = 1000;
}
