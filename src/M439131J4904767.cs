using System;
using UnityEngine;

/// <summary>
/// With the defaults this method writes 7003 log lines: 3 while blocks and 4 for blocks at 1000
/// each, plus 3 branch lines.
/// </summary>
public static class M439131J4904767
{
	/// <summary>
	/// The result is always 0. Only the amount of logging depends on the switches and counts.
	/// </summary>
	public static long G1215505Q4323458RKZZXXHEN()
	{
		if (M439131J4904767.openWhile)
		{
			int i = 0;
			while (i < M439131J4904767.whileLoopCycleCount)
			{
				string value = "465693";
				Debug.Log(value);
				i++;
			}
		}
		if (M439131J4904767.openWhile)
		{
			int j = 0;
			while (j < M439131J4904767.whileLoopCycleCount)
			{
				string value2 = "916184";
				Debug.Log(value2);
				j++;
			}
		}
		if (M439131J4904767.openForLoop)
		{
			for (int k = 0; k < M439131J4904767.forLoopCycleCount; k++)
			{
				Debug.Log(661710);
			}
		}
		if (M439131J4904767.openWhile)
		{
			int l = 0;
			while (l < M439131J4904767.whileLoopCycleCount)
			{
				// The exclusive upper bound keeps these values between 0 and 99.
				int num = UnityEngine.Random.Range(0, 100);
				Debug.Log(num);
				l++;
			}
		}
		if (M439131J4904767.openForLoop)
		{
			for (int m = 0; m < M439131J4904767.forLoopCycleCount; m++)
			{
				Debug.Log(297764);
			}
		}
		// Each of the three branches logs exactly one line on either arm, so openIfElse never
		// changes the line count.
		if (M439131J4904767.openIfElse)
		{
			string value3 = "700293";
			Debug.Log(value3);
		}
		else
		{
			int num2 = UnityEngine.Random.Range(0, 100);
			Debug.Log(num2);
		}
		if (M439131J4904767.openIfElse)
		{
			string value4 = "137402";
			Debug.Log(value4);
		}
		else
		{
			Debug.Log(733796);
		}
		if (M439131J4904767.openForLoop)
		{
			for (int n = 0; n < M439131J4904767.forLoopCycleCount; n++)
			{
				string value5 = "892786";
				Debug.Log(value5);
			}
		}
		if (M439131J4904767.openIfElse)
		{
			string value6 = "67389";
			Debug.Log(value6);
		}
		else
		{
			Debug.Log(794641);
		}
		if (M439131J4904767.openForLoop)
		{
			for (int num3 = 0; num3 < M439131J4904767.forLoopCycleCount; num3++)
			{
				string value7 = "311765";
				Debug.Log(value7);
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
