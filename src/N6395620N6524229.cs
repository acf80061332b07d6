using System;
using UnityEngine;

/// <summary>
/// With the defaults this method writes 10000 log lines: 4 for blocks and 6 while blocks at 1000
/// each. No block here reads openIfElse, so that switch changes nothing.
/// </summary>
public static class N6395620N6524229
{
	/// <summary>
	/// The result is always null. Callers must not dereference it.
	/// </summary>
	public static string D3268264O299344DWECYWGVGGB()
	{
		if (N6395620N6524229.openForLoop)
		{
			for (int i = 0; i < N6395620N6524229.forLoopCycleCount; i++)
			{
				string value = "781291";
				Debug.Log(value);
			}
		}
		if (N6395620N6524229.openWhile)
		{
			int j = 0;
			while (j < N6395620N6524229.whileLoopCycleCount)
			{
				// The upper bound of 100 is exclusive, so the logged values range from 0 to 99.
				int num = UnityEngine.Random.Range(0, 100);
				Debug.Log(num);
				j++;
			}
		}
		if (N6395620N6524229.openForLoop)
		{
			for (int k = 0; k < N6395620N6524229.forLoopCycleCount; k++)
			{
				string value2 = "872588";
				Debug.Log(value2);
			}
		}
		if (N6395620N6524229.openForLoop)
		{
			for (int l = 0; l < N6395620N6524229.forLoopCycleCount; l++)
			{
				string value3 = "397588";
				Debug.Log(value3);
			}
		}
		if (N6395620N6524229.openForLoop)
		{
			for (int m = 0; m < N6395620N6524229.forLoopCycleCount; m++)
			{
				string value4 = "333007";
				Debug.Log(value4);
			}
		}
		if (N6395620N6524229.openWhile)
		{
			int n = 0;
			while (n < N6395620N6524229.whileLoopCycleCount)
			{
				int num2 = UnityEngine.Random.Range(0, 100);
				Debug.Log(num2);
				n++;
			}
		}
		if (N6395620N6524229.openWhile)
		{
			int num3 = 0;
			while (num3 < N6395620N6524229.whileLoopCycleCount)
			{
				Debug.Log(902188);
				num3++;
			}
		}
		if (N6395620N6524229.openWhile)
		{
			int num4 = 0;
			while (num4 < N6395620N6524229.whileLoopCycleCount)
			{
				Debug.Log(599640);
				num4++;
			}
		}
		if (N6395620N6524229.openWhile)
		{
			int num5 = 0;
			while (num5 < N6395620N6524229.whileLoopCycleCount)
			{
				Debug.Log(939680);
				num5++;
			}
		}
		if (N6395620N6524229.openWhile)
		{
			int num6 = 0;
			while (num6 < N6395620N6524229.whileLoopCycleCount)
			{
				string value5 = "526176";
				Debug.Log(value5);
				num6++;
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
