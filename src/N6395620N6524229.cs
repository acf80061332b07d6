/*
 * Sends a fixed sequence of Unity console messages from one static method controlled by public
 * static switches and counts. The method has no if-else step, so with defaults its 10000 lines
 * come entirely from loops. Four for loops and six while loops each log 1000 messages.
 */
using System;
using UnityEngine;

public static class N6395620N6524229
{
	/// <summary>
	/// Always returns null; its only effect is the logging.
	/// </summary>
	public static string D3268264O299344DWECYWGVGGB()
	{
		if (N6395620N6524229.openForLoop)
		{
			for (int i = 0; i < N6395620N6524229.forLoopCycleCount; i++)
			{
				Debug.Log("781291");
			}
		}
		if (N6395620N6524229.openWhile)
		{
			int j = 0;
			while (j < N6395620N6524229.whileLoopCycleCount)
			{
				// Random.Range(0, 100) returns 0..99 since the int maximum is exclusive.
				Debug.Log(UnityEngine.Random.Range(0, 100));
				j++;
			}
		}
		if (N6395620N6524229.openForLoop)
		{
			for (int k = 0; k < N6395620N6524229.forLoopCycleCount; k++)
			{
				Debug.Log("872588");
			}
		}
		if (N6395620N6524229.openForLoop)
		{
			for (int l = 0; l < N6395620N6524229.forLoopCycleCount; l++)
			{
				Debug.Log("397588");
			}
		}
		if (N6395620N6524229.openForLoop)
		{
			for (int m = 0; m < N6395620N6524229.forLoopCycleCount; m++)
			{
				Debug.Log("333007");
			}
		}
		if (N6395620N6524229.openWhile)
		{
			int n = 0;
			while (n < N6395620N6524229.whileLoopCycleCount)
			{
				Debug.Log(UnityEngine.Random.Range(0, 100));
				n++;
			}
		}
		// The bound is re-read at every check, so whileLoopCycleCount at zero or below skips this
		// and the other five while loops.
		if (N6395620N6524229.openWhile)
		{
			int i = 0;
			while (i < N6395620N6524229.whileLoopCycleCount)
			{
				Debug.Log(902188);
				i++;
			}
		}
		if (N6395620N6524229.openWhile)
		{
			int i = 0;
			while (i < N6395620N6524229.whileLoopCycleCount)
			{
				Debug.Log(599640);
				i++;
			}
		}
		if (N6395620N6524229.openWhile)
		{
			int i = 0;
			while (i < N6395620N6524229.whileLoopCycleCount)
			{
				Debug.Log(939680);
				i++;
			}
		}
		if (N6395620N6524229.openWhile)
		{
			int i = 0;
			while (i < N6395620N6524229.whileLoopCycleCount)
			{
				Debug.Log("526176");
				i++;
			}
		}
		return null;
	}

	public static int forLoopCycleCount = 1000;

	public static bool openForLoop = true;

	public static bool openWhile = true;

	public static bool openIfElse = true;

	/// <summary>
	/// Governs six loops, the larger share: 6000 of the 10000 default lines.
	/// </summary>
	public static int whileLoopCycleCount = 1000;
}
