/*
 * Logs a set sequence of Unity console messages from one static method, with each loop and branch
 * enabled by public static settings. With defaults a call writes 8002 lines. Five while loops and
 * three for loops log 1000 each, and two if-else steps log one each.
 */
using System;
using UnityEngine;

public static class X9872029L1214751
{
	/// <summary>
	/// Always returns default(Vector3), all components zero.
	/// </summary>
	public static Vector3 W1619767X7867650UMHEVBIBU()
	{
		if (X9872029L1214751.openWhile)
		{
			int i = 0;
			while (i < X9872029L1214751.whileLoopCycleCount)
			{
				// The bound is re-read at each check, so whileLoopCycleCount at zero or less skips
				// this body.
				Debug.Log(UnityEngine.Random.Range(0, 100));
				i++;
			}
		}
		if (X9872029L1214751.openWhile)
		{
			int j = 0;
			while (j < X9872029L1214751.whileLoopCycleCount)
			{
				Debug.Log(861366);
				j++;
			}
		}
		if (X9872029L1214751.openForLoop)
		{
			for (int k = 0; k < X9872029L1214751.forLoopCycleCount; k++)
			{
				// Random.Range(0, 100) with ints excludes 100, so values are 0..99.
				Debug.Log(UnityEngine.Random.Range(0, 100));
			}
		}
		if (X9872029L1214751.openIfElse)
		{
			Debug.Log(536890);
		}
		else
		{
			Debug.Log(724378);
		}
		if (X9872029L1214751.openWhile)
		{
			int l = 0;
			while (l < X9872029L1214751.whileLoopCycleCount)
			{
				Debug.Log("748239");
				l++;
			}
		}
		if (X9872029L1214751.openIfElse)
		{
			Debug.Log("32196");
		}
		else
		{
			Debug.Log(910484);
		}
		if (X9872029L1214751.openWhile)
		{
			int m = 0;
			while (m < X9872029L1214751.whileLoopCycleCount)
			{
				Debug.Log(697085);
				m++;
			}
		}
		if (X9872029L1214751.openWhile)
		{
			int n = 0;
			while (n < X9872029L1214751.whileLoopCycleCount)
			{
				Debug.Log(40698);
				n++;
			}
		}
		if (X9872029L1214751.openForLoop)
		{
			for (int i = 0; i < X9872029L1214751.forLoopCycleCount; i++)
			{
				Debug.Log(499901);
			}
		}
		if (X9872029L1214751.openForLoop)
		{
			for (int i = 0; i < X9872029L1214751.forLoopCycleCount; i++)
			{
				Debug.Log("57491");
			}
		}
		return default(Vector3);
	}

	public static int forLoopCycleCount = 1000;

	public static bool openForLoop = true;

	/// <summary>
	/// Turning this off removes the five while loops, 5000 of the 8002 default lines.
	/// </summary>
	public static bool openWhile = true;

	public static bool openIfElse = true;

	public static int whileLoopCycleCount = 1000;
}
