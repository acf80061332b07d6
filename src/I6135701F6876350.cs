/*
 * Logs messages to the Unity console from one static method, steered by public static switches and
 * loop counts declared below it. With defaults a call writes 6004 lines. Four for loops and two
 * while loops contribute 1000 each, and four if-else steps contribute one each.
 */
using System;
using UnityEngine;

public static class I6135701F6876350
{
	/// <summary>
	/// Always returns 0L; the output is the only effect.
	/// </summary>
	public static long I1629116C5282135ZSJCQL()
	{
		if (I6135701F6876350.openIfElse)
		{
			Debug.Log("491743");
		}
		else
		{
			Debug.Log(UnityEngine.Random.Range(0, 100));
		}
		if (I6135701F6876350.openWhile)
		{
			int i = 0;
			while (i < I6135701F6876350.whileLoopCycleCount)
			{
				Debug.Log(UnityEngine.Random.Range(0, 100));
				i++;
			}
		}
		if (I6135701F6876350.openIfElse)
		{
			Debug.Log("146052");
		}
		else
		{
			Debug.Log(UnityEngine.Random.Range(0, 100));
		}
		if (I6135701F6876350.openIfElse)
		{
			Debug.Log(UnityEngine.Random.Range(0, 100));
		}
		else
		{
			Debug.Log("847292");
		}
		if (I6135701F6876350.openForLoop)
		{
			// This is the first of four for loops. Turning openForLoop off removes 4000 of the
			// 6004 default lines.
			for (int j = 0; j < I6135701F6876350.forLoopCycleCount; j++)
			{
				Debug.Log("176351");
			}
		}
		if (I6135701F6876350.openWhile)
		{
			int k = 0;
			while (k < I6135701F6876350.whileLoopCycleCount)
			{
				Debug.Log(813070);
				k++;
			}
		}
		if (I6135701F6876350.openIfElse)
		{
			Debug.Log("353038");
		}
		else
		{
			Debug.Log(UnityEngine.Random.Range(0, 100));
		}
		if (I6135701F6876350.openForLoop)
		{
			for (int l = 0; l < I6135701F6876350.forLoopCycleCount; l++)
			{
				Debug.Log("201002");
			}
		}
		if (I6135701F6876350.openForLoop)
		{
			for (int m = 0; m < I6135701F6876350.forLoopCycleCount; m++)
			{
				// The int Range overload excludes 100, so logged values run from 0 to 99.
				Debug.Log(UnityEngine.Random.Range(0, 100));
			}
		}
		if (I6135701F6876350.openForLoop)
		{
			for (int n = 0; n < I6135701F6876350.forLoopCycleCount; n++)
			{
				Debug.Log(938614);
			}
		}
		return 0L;
	}

	public static int forLoopCycleCount = 1000;

	public static bool openForLoop = true;

	public static bool openWhile = true;

	public static bool openIfElse = true;

	/// <summary>
	/// Applies to both while loops; a value of 5 would cut their share from 2000 lines to 10.
	/// </summary>
	public static int whileLoopCycleCount = 1000;
}
