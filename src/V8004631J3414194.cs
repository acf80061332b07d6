/*
 * Emits Unity console messages from one static method gated by the public static flags and counts
 * below. Default settings yield 7003 lines per call. Five for loops and two while loops contribute
 * 1000 each, and three if-else steps contribute one each.
 */
using System;
using UnityEngine;

public static class V8004631J3414194
{
	/// <summary>
	/// Always returns 0L after all enabled blocks run.
	/// </summary>
	public static long M8674631A2670461MQHGEQKK()
	{
		if (V8004631J3414194.openForLoop)
		{
			for (int i = 0; i < V8004631J3414194.forLoopCycleCount; i++)
			{
				Debug.Log(432421);
			}
		}
		if (V8004631J3414194.openIfElse)
		{
			// Random.Range(0, 100) in its int form excludes 100, so values are 0..99.
			Debug.Log(UnityEngine.Random.Range(0, 100));
		}
		else
		{
			Debug.Log(977347);
		}
		// Both branches log a constant number; openIfElse only chooses which.
		if (V8004631J3414194.openIfElse)
		{
			Debug.Log(323647);
		}
		else
		{
			Debug.Log(509976);
		}
		if (V8004631J3414194.openForLoop)
		{
			for (int j = 0; j < V8004631J3414194.forLoopCycleCount; j++)
			{
				Debug.Log(UnityEngine.Random.Range(0, 100));
			}
		}
		if (V8004631J3414194.openWhile)
		{
			int k = 0;
			while (k < V8004631J3414194.whileLoopCycleCount)
			{
				Debug.Log(786616);
				k++;
			}
		}
		if (V8004631J3414194.openForLoop)
		{
			for (int l = 0; l < V8004631J3414194.forLoopCycleCount; l++)
			{
				Debug.Log(314860);
			}
		}
		if (V8004631J3414194.openWhile)
		{
			int m = 0;
			while (m < V8004631J3414194.whileLoopCycleCount)
			{
				Debug.Log(UnityEngine.Random.Range(0, 100));
				m++;
			}
		}
		if (V8004631J3414194.openForLoop)
		{
			for (int n = 0; n < V8004631J3414194.forLoopCycleCount; n++)
			{
				Debug.Log(268139);
			}
		}
		if (V8004631J3414194.openForLoop)
		{
			for (int i = 0; i < V8004631J3414194.forLoopCycleCount; i++)
			{
				Debug.Log(UnityEngine.Random.Range(0, 100));
			}
		}
		if (V8004631J3414194.openIfElse)
		{
			Debug.Log(571149);
		}
		else
		{
			Debug.Log(459462);
		}
		return 0L;
	}

	/// <summary>
	/// Bounds all five for loops, so it drives 5000 of the default 7003 lines.
	/// </summary>
	public static int forLoopCycleCount = 1000;

	public static bool openForLoop = true;

	public static bool openWhile = true;

	public static bool openIfElse = true;

	public static int whileLoopCycleCount = 1000;
}
