using System;
using UnityEngine;

/// <summary>
/// With the defaults this method writes 7003 log lines: 3 for blocks and 4 while blocks at 1000
/// each, plus 3 branch lines.
/// </summary>
public static class D5319273F3697357
{
	/// <summary>
	/// The result is always null. The counts are read on each pass, so changing them while the
	/// method runs alters the remaining loops.
	/// </summary>
	public static object K1564352S8731587BBSMUQXDTFXZNN()
	{
		if (D5319273F3697357.openForLoop)
		{
			for (int i = 0; i < D5319273F3697357.forLoopCycleCount; i++)
			{
				string value = "671527";
				Debug.Log(value);
			}
		}
		if (D5319273F3697357.openWhile)
		{
			int j = 0;
			while (j < D5319273F3697357.whileLoopCycleCount)
			{
				string value2 = "567135";
				Debug.Log(value2);
				j++;
			}
		}
		if (D5319273F3697357.openWhile)
		{
			int k = 0;
			while (k < D5319273F3697357.whileLoopCycleCount)
			{
				string value3 = "521462";
				Debug.Log(value3);
				k++;
			}
		}
		if (D5319273F3697357.openIfElse)
		{
			Debug.Log(920083);
		}
		else
		{
			string value4 = "595350";
			Debug.Log(value4);
		}
		if (D5319273F3697357.openForLoop)
		{
			for (int l = 0; l < D5319273F3697357.forLoopCycleCount; l++)
			{
				// Random.Range on ints excludes the upper bound, so the values range from 0 to 99.
				int num = UnityEngine.Random.Range(0, 100);
				Debug.Log(num);
			}
		}
		if (D5319273F3697357.openWhile)
		{
			int m = 0;
			while (m < D5319273F3697357.whileLoopCycleCount)
			{
				Debug.Log(78305);
				m++;
			}
		}
		if (D5319273F3697357.openWhile)
		{
			int n = 0;
			while (n < D5319273F3697357.whileLoopCycleCount)
			{
				int num2 = UnityEngine.Random.Range(0, 100);
				Debug.Log(num2);
				n++;
			}
		}
		if (D5319273F3697357.openIfElse)
		{
			Debug.Log(399417);
		}
		else
		{
			string value5 = "770838";
			Debug.Log(value5);
		}
		if (D5319273F3697357.openForLoop)
		{
			for (int num3 = 0; num3 < D5319273F3697357.forLoopCycleCount; num3++)
			{
				string value6 = "563669";
				Debug.Log(value6);
			}
		}
		// Both arms draw a random value from 0 to 99, so this branch behaves the same whichever
		// way the switch is set.
		if (D5319273F3697357.openIfElse)
		{
			int num4 = UnityEngine.Random.Range(0, 100);
			Debug.Log(num4);
		}
		else
		{
			int num5 = UnityEngine.Random.Range(0, 100);
			Debug.Log(num5);
		}
		return null;
	}

	public static int forLoopCycleCount = 1000;

	public static bool openForLoop = true;

	public static bool openWhile = true;

	public static bool openIfElse = true;

	public static int whileLoopCycleCount = 1000;
}
