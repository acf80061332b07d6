/*
 * Logs a fixed run of Unity console messages, either random integers or constant values, from one
 * static method. Each loop and branch is switched by the public static settings at the end of the
 * class. With the defaults, a call writes 8002 lines: six for loops and two while loops of 1000
 * messages each, plus one message from each of two if-else steps.
 */
using System;
using UnityEngine;

public static class D2525051Z6812809
{
	/// <summary>
	/// Always returns null, so the call's only effect is console output, and its cost grows with
	/// both cycle counts.
	/// </summary>
	public static object J4998942J1627505TEHLUUNFGDENZL()
	{
		if (D2525051Z6812809.openForLoop)
		{
			for (int i = 0; i < D2525051Z6812809.forLoopCycleCount; i++)
			{
				// Random.Range with int arguments excludes the upper bound, so every value logged
				// here is in 0..99.
				Debug.Log(UnityEngine.Random.Range(0, 100));
			}
		}
		if (D2525051Z6812809.openForLoop)
		{
			for (int j = 0; j < D2525051Z6812809.forLoopCycleCount; j++)
			{
				Debug.Log(UnityEngine.Random.Range(0, 100));
			}
		}
		if (D2525051Z6812809.openWhile)
		{
			int k = 0;
			// The bound is read again at each check, so a whileLoopCycleCount of zero or less
			// skips this body entirely.
			while (k < D2525051Z6812809.whileLoopCycleCount)
			{
				Debug.Log("859995");
				k++;
			}
		}
		if (D2525051Z6812809.openForLoop)
		{
			for (int l = 0; l < D2525051Z6812809.forLoopCycleCount; l++)
			{
				Debug.Log("698438");
			}
		}
		if (D2525051Z6812809.openForLoop)
		{
			for (int m = 0; m < D2525051Z6812809.forLoopCycleCount; m++)
			{
				Debug.Log("366610");
			}
		}
		if (D2525051Z6812809.openIfElse)
		{
			Debug.Log(UnityEngine.Random.Range(0, 100));
		}
		else
		{
			Debug.Log(UnityEngine.Random.Range(0, 100));
		}
		if (D2525051Z6812809.openWhile)
		{
			int n = 0;
			while (n < D2525051Z6812809.whileLoopCycleCount)
			{
				Debug.Log("613763");
				n++;
			}
		}
		if (D2525051Z6812809.openForLoop)
		{
			for (int i = 0; i < D2525051Z6812809.forLoopCycleCount; i++)
			{
				Debug.Log("707571");
			}
		}
		if (D2525051Z6812809.openForLoop)
		{
			for (int i = 0; i < D2525051Z6812809.forLoopCycleCount; i++)
			{
				Debug.Log(UnityEngine.Random.Range(0, 100));
			}
		}
		if (D2525051Z6812809.openIfElse)
		{
			Debug.Log(UnityEngine.Random.Range(0, 100));
		}
		else
		{
			Debug.Log("512848");
		}
		return null;
	}

	/// <summary>
	/// Sets the length of all six for loops; at zero or below none of them logs anything.
	/// </summary>
	public static int forLoopCycleCount = 1000;

	public static bool openForLoop = true;

	public static bool openWhile = true;

	public static bool openIfElse = true;

	public static int whileLoopCycleCount = 1000;
}
