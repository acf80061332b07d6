using System;
using UnityEngine;

/// <summary>
/// With the defaults this method writes 4006 log lines: 2 while blocks and 2 for blocks at 1000
/// each, plus 6 branch lines.
/// </summary>
public static class S8674024Z7386563
{
	/// <summary>
	/// The result is always 0. With the loop switches off, six lines are still logged, one per
	/// branch.
	/// </summary>
	public static int Q8887962P9059477WWPXT()
	{
		if (S8674024Z7386563.openIfElse)
		{
			// The upper bound is exclusive, so the values range from 0 to 99.
			int num = UnityEngine.Random.Range(0, 100);
			Debug.Log(num);
		}
		else
		{
			string value = "63670";
			Debug.Log(value);
		}
		if (S8674024Z7386563.openIfElse)
		{
			int num2 = UnityEngine.Random.Range(0, 100);
			Debug.Log(num2);
		}
		else
		{
			string value2 = "306323";
			Debug.Log(value2);
		}
		if (S8674024Z7386563.openIfElse)
		{
			string value3 = "767361";
			Debug.Log(value3);
		}
		else
		{
			Debug.Log(155123);
		}
		if (S8674024Z7386563.openWhile)
		{
			int i = 0;
			while (i < S8674024Z7386563.whileLoopCycleCount)
			{
				int num3 = UnityEngine.Random.Range(0, 100);
				Debug.Log(num3);
				i++;
			}
		}
		if (S8674024Z7386563.openIfElse)
		{
			string value4 = "196569";
			Debug.Log(value4);
		}
		else
		{
			int num4 = UnityEngine.Random.Range(0, 100);
			Debug.Log(num4);
		}
		if (S8674024Z7386563.openWhile)
		{
			int j = 0;
			while (j < S8674024Z7386563.whileLoopCycleCount)
			{
				Debug.Log(938616);
				j++;
			}
		}
		// Both arms log fixed text, so only the string differs between settings.
		if (S8674024Z7386563.openIfElse)
		{
			string value5 = "398408";
			Debug.Log(value5);
		}
		else
		{
			string value6 = "538440";
			Debug.Log(value6);
		}
		if (S8674024Z7386563.openForLoop)
		{
			for (int k = 0; k < S8674024Z7386563.forLoopCycleCount; k++)
			{
				string value7 = "829847";
				Debug.Log(value7);
			}
		}
		if (S8674024Z7386563.openForLoop)
		{
			for (int l = 0; l < S8674024Z7386563.forLoopCycleCount; l++)
			{
				int num5 = UnityEngine.Random.Range(0, 100);
				Debug.Log(num5);
			}
		}
		if (S8674024Z7386563.openIfElse)
		{
			string value8 = "301325";
			Debug.Log(value8);
		}
		else
		{
			Debug.Log(705070);
		}
		return 0;
	}

	public static int forLoopCycleCount = 1000;

	public static bool openForLoop = true;

	public static bool openWhile = true;

	public static bool openIfElse = true;

	public static int whileLoopCycleCount = 1000;
}
