using System;
using UnityEngine;

/// <summary>
/// With the defaults this method writes 7003 log lines: 3 while blocks and 4 for blocks at 1000
/// each, plus 3 branch lines.
/// </summary>
public static class L4192072Q833546
{
	/// <summary>
	/// Every path returns null, so the object result carries no data.
	/// </summary>
	public static object H4521730B3823263CSUIYBAL()
	{
		if (L4192072Q833546.openIfElse)
		{
			string value = "122054";
			Debug.Log(value);
		}
		else
		{
			// The upper bound is exclusive, giving values from 0 to 99.
			int num = UnityEngine.Random.Range(0, 100);
			Debug.Log(num);
		}
		// Both arms log a fixed string, so only the text differs when openIfElse changes.
		if (L4192072Q833546.openIfElse)
		{
			string value2 = "628134";
			Debug.Log(value2);
		}
		else
		{
			string value3 = "201013";
			Debug.Log(value3);
		}
		if (L4192072Q833546.openWhile)
		{
			int num2 = 0;
			while (num2 < L4192072Q833546.whileLoopCycleCount)
			{
				Debug.Log(666380);
				num2++;
			}
		}
		if (L4192072Q833546.openIfElse)
		{
			Debug.Log(286837);
		}
		else
		{
			int num3 = UnityEngine.Random.Range(0, 100);
			Debug.Log(num3);
		}
		if (L4192072Q833546.openWhile)
		{
			int num4 = 0;
			while (num4 < L4192072Q833546.whileLoopCycleCount)
			{
				int num5 = UnityEngine.Random.Range(0, 100);
				Debug.Log(num5);
				num4++;
			}
		}
		if (L4192072Q833546.openForLoop)
		{
			for (int i = 0; i < L4192072Q833546.forLoopCycleCount; i++)
			{
				Debug.Log(412416);
			}
		}
		if (L4192072Q833546.openForLoop)
		{
			for (int j = 0; j < L4192072Q833546.forLoopCycleCount; j++)
			{
				int num6 = UnityEngine.Random.Range(0, 100);
				Debug.Log(num6);
			}
		}
		if (L4192072Q833546.openWhile)
		{
			int num7 = 0;
			while (num7 < L4192072Q833546.whileLoopCycleCount)
			{
				int num8 = UnityEngine.Random.Range(0, 100);
				Debug.Log(num8);
				num7++;
			}
		}
		if (L4192072Q833546.openForLoop)
		{
			for (int k = 0; k < L4192072Q833546.forLoopCycleCount; k++)
			{
				string value4 = "942819";
				Debug.Log(value4);
			}
		}
		if (L4192072Q833546.openForLoop)
		{
			for (int l = 0; l < L4192072Q833546.forLoopCycleCount; l++)
			{
				string value5 = "636893";
				Debug.Log(value5);
			}
		}
		return null;
	}

	public static int forLoopCycleCount = 1000;

	public static bool openForLoop = true;

	public static bool openWhile = true;

	public static bool openIfElse = true;

	public static int whileLoopCycleCount = 1000;
}
