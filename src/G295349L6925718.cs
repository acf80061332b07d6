using System;
using UnityEngine;

/// <summary>
/// With the defaults this method writes 5005 log lines: 3 while blocks and 2 for blocks at 1000
/// each, plus 5 branch lines.
/// </summary>
public static class G295349L6925718
{
	/// <summary>
	/// The result is always 0. With both loop switches off, only the five branch lines remain.
	/// </summary>
	public static long J7211379G8131770WCBAVBAUH()
	{
		if (G295349L6925718.openWhile)
		{
			int i = 0;
			while (i < G295349L6925718.whileLoopCycleCount)
			{
				Debug.Log(184174);
				i++;
			}
		}
		if (G295349L6925718.openIfElse)
		{
			// Range(0, 100) excludes 100, so this value lies in 0 to 99.
			int num = UnityEngine.Random.Range(0, 100);
			Debug.Log(num);
		}
		else
		{
			Debug.Log(696597);
		}
		if (G295349L6925718.openIfElse)
		{
			int num2 = UnityEngine.Random.Range(0, 100);
			Debug.Log(num2);
		}
		else
		{
			string value = "599928";
			Debug.Log(value);
		}
		if (G295349L6925718.openWhile)
		{
			int j = 0;
			while (j < G295349L6925718.whileLoopCycleCount)
			{
				string value2 = "15395";
				Debug.Log(value2);
				j++;
			}
		}
		if (G295349L6925718.openIfElse)
		{
			string value3 = "971810";
			Debug.Log(value3);
		}
		else
		{
			int num3 = UnityEngine.Random.Range(0, 100);
			Debug.Log(num3);
		}
		if (G295349L6925718.openForLoop)
		{
			for (int k = 0; k < G295349L6925718.forLoopCycleCount; k++)
			{
				int num4 = UnityEngine.Random.Range(0, 100);
				Debug.Log(num4);
			}
		}
		if (G295349L6925718.openForLoop)
		{
			for (int l = 0; l < G295349L6925718.forLoopCycleCount; l++)
			{
				Debug.Log(589136);
			}
		}
		if (G295349L6925718.openWhile)
		{
			int m = 0;
			while (m < G295349L6925718.whileLoopCycleCount)
			{
				int num5 = UnityEngine.Random.Range(0, 100);
				Debug.Log(num5);
				m++;
			}
		}
		// These last two branches log a fixed number when true. Set to false, they log one random
		// value and one fixed string instead.
		if (G295349L6925718.openIfElse)
		{
			Debug.Log(138875);
		}
		else
		{
			int num6 = UnityEngine.Random.Range(0, 100);
			Debug.Log(num6);
		}
		if (G295349L6925718.openIfElse)
		{
			Debug.Log(148262);
		}
		else
		{
			string value4 = "204453";
			Debug.Log(value4);
		}
		return 0L;
	}

	public static int forLoopCycleCount = 1000;

	public static bool openForLoop = true;

	public static bool openWhile = true;

	public static bool openIfElse = true;

	public static int whileLoopCycleCount = 1000;
}
