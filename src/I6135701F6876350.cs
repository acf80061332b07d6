using System;
using UnityEngine;

/// <summary>
/// With the defaults this method writes 6004 log lines: 4 for blocks × 1000, 2 while blocks × 1000,
/// and 4 single-line branches.
/// </summary>
public static class I6135701F6876350
{
	/// <summary>
	/// The result is always 0 regardless of the switches. Callers get nothing from it beyond the
	/// log side effect.
	/// </summary>
	public static long I1629116C5282135ZSJCQL()
	{
		if (I6135701F6876350.openIfElse)
		{
			string value = "491743";
			Debug.Log(value);
		}
		else
		{
			// Range(0, 100) on ints never yields 100, so this logs 0 to 99.
			int num = UnityEngine.Random.Range(0, 100);
			Debug.Log(num);
		}
		if (I6135701F6876350.openWhile)
		{
			int i = 0;
			while (i < I6135701F6876350.whileLoopCycleCount)
			{
				int num2 = UnityEngine.Random.Range(0, 100);
				Debug.Log(num2);
				i++;
			}
		}
		if (I6135701F6876350.openIfElse)
		{
			string value2 = "146052";
			Debug.Log(value2);
		}
		else
		{
			int num3 = UnityEngine.Random.Range(0, 100);
			Debug.Log(num3);
		}
		// This branch puts the random value on the true side, unlike the other branches here.
		// Flipping openIfElse therefore swaps which lines carry fixed text.
		if (I6135701F6876350.openIfElse)
		{
			int num4 = UnityEngine.Random.Range(0, 100);
			Debug.Log(num4);
		}
		else
		{
			string value3 = "847292";
			Debug.Log(value3);
		}
		if (I6135701F6876350.openForLoop)
		{
			for (int j = 0; j < I6135701F6876350.forLoopCycleCount; j++)
			{
				string value4 = "176351";
				Debug.Log(value4);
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
			string value5 = "353038";
			Debug.Log(value5);
		}
		else
		{
			int num5 = UnityEngine.Random.Range(0, 100);
			Debug.Log(num5);
		}
		if (I6135701F6876350.openForLoop)
		{
			for (int l = 0; l < I6135701F6876350.forLoopCycleCount; l++)
			{
				string value6 = "201002";
				Debug.Log(value6);
			}
		}
		if (I6135701F6876350.openForLoop)
		{
			for (int m = 0; m < I6135701F6876350.forLoopCycleCount; m++)
			{
				int num6 = UnityEngine.Random.Range(0, 100);
				Debug.Log(num6);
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

	public static int whileLoopCycleCount = 1000;
}
