/*
 * Writes a fixed pattern of Unity console messages from one static method, with each block gated
 * by a public static flag. Loop lengths come from two static counts. With defaults a call logs
 * 7003 lines. Three while loops and four for loops log 1000 each, and three if-else steps log one
 * each.
 */
using System;
using UnityEngine;

public static class X5314608M5178788
{
	/// <summary>
	/// Always returns 0L; the logging is its only effect.
	/// </summary>
	public static long S9011371E5190305YMOTNUJBLBICA()
	{
		if (X5314608M5178788.openWhile)
		{
			int i = 0;
			while (i < X5314608M5178788.whileLoopCycleCount)
			{
				// The int Random.Range overload excludes the maximum, so values run 0..99.
				Debug.Log(UnityEngine.Random.Range(0, 100));
				i++;
			}
		}
		if (X5314608M5178788.openWhile)
		{
			int j = 0;
			while (j < X5314608M5178788.whileLoopCycleCount)
			{
				Debug.Log(861331);
				j++;
			}
		}
		if (X5314608M5178788.openIfElse)
		{
			Debug.Log(UnityEngine.Random.Range(0, 100));
		}
		else
		{
			Debug.Log(UnityEngine.Random.Range(0, 100));
		}
		if (X5314608M5178788.openForLoop)
		{
			for (int k = 0; k < X5314608M5178788.forLoopCycleCount; k++)
			{
				Debug.Log("689662");
			}
		}
		// Both branches log a string constant, so the flag only picks which one.
		if (X5314608M5178788.openIfElse)
		{
			Debug.Log("15340");
		}
		else
		{
			Debug.Log("984054");
		}
		if (X5314608M5178788.openForLoop)
		{
			for (int l = 0; l < X5314608M5178788.forLoopCycleCount; l++)
			{
				Debug.Log(104001);
			}
		}
		if (X5314608M5178788.openIfElse)
		{
			Debug.Log(344195);
		}
		else
		{
			Debug.Log("400301");
		}
		if (X5314608M5178788.openWhile)
		{
			int m = 0;
			while (m < X5314608M5178788.whileLoopCycleCount)
			{
				Debug.Log(421458);
				m++;
			}
		}
		if (X5314608M5178788.openForLoop)
		{
			for (int n = 0; n < X5314608M5178788.forLoopCycleCount; n++)
			{
				Debug.Log(598109);
			}
		}
		if (X5314608M5178788.openForLoop)
		{
			for (int i = 0; i < X5314608M5178788.forLoopCycleCount; i++)
			{
				Debug.Log("403827");
			}
		}
		return 0L;
	}

	public static int forLoopCycleCount = 1000;

	public static bool openForLoop = true;

	public static bool openWhile = true;

	public static bool openIfElse = true;

	/// <summary>
	/// Shared by the three while loops; setting it to 10 would cut their output from 3000 lines to
	/// 30.
	/// </summary>
	public static int whileLoopCycleCount = 1000;
}
