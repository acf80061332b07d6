using System;
using UnityEngine;

/// <summary>
/// With the defaults this method writes 8002 log lines: 6 for blocks and 2 while blocks at 1000
/// each, plus 2 branch lines.
/// </summary>
public static class D2525051Z6812809
{
	/// <summary>
	/// Every path returns null, so a caller treating the result as an object must expect null.
	/// </summary>
	public static object J4998942J1627505TEHLUUNFGDENZL()
	{
		if (D2525051Z6812809.openForLoop)
		{
			for (int i = 0; i < D2525051Z6812809.forLoopCycleCount; i++)
			{
				// The exclusive upper bound gives values from 0 to 99.
				int num = UnityEngine.Random.Range(0, 100);
				Debug.Log(num);
			}
		}
		if (D2525051Z6812809.openForLoop)
		{
			for (int j = 0; j < D2525051Z6812809.forLoopCycleCount; j++)
			{
				int num2 = UnityEngine.Random.Range(0, 100);
				Debug.Log(num2);
			}
		}
		if (D2525051Z6812809.openWhile)
		{
			int k = 0;
			while (k < D2525051Z6812809.whileLoopCycleCount)
			{
				string value = "859995";
				Debug.Log(value);
				k++;
			}
		}
		if (D2525051Z6812809.openForLoop)
		{
			for (int l = 0; l < D2525051Z6812809.forLoopCycleCount; l++)
			{
				string value2 = "698438";
				Debug.Log(value2);
			}
		}
		if (D2525051Z6812809.openForLoop)
		{
			for (int m = 0; m < D2525051Z6812809.forLoopCycleCount; m++)
			{
				string value3 = "366610";
				Debug.Log(value3);
			}
		}
		// Both arms log a random value, so openIfElse has no visible effect here. In the final
		// branch, false switches to fixed text.
		if (D2525051Z6812809.openIfElse)
		{
			int num3 = UnityEngine.Random.Range(0, 100);
			Debug.Log(num3);
		}
		else
		{
			int num4 = UnityEngine.Random.Range(0, 100);
			Debug.Log(num4);
		}
		if (D2525051Z6812809.openWhile)
		{
			int n = 0;
			while (n < D2525051Z6812809.whileLoopCycleCount)
			{
				string value4 = "613763";
				Debug.Log(value4);
				n++;
			}
		}
		if (D2525051Z6812809.openForLoop)
		{
			for (int num5 = 0; num5 < D2525051Z6812809.forLoopCycleCount; num5++)
			{
				string value5 = "707571";
				Debug.Log(value5);
			}
		}
		if (D2525051Z6812809.openForLoop)
		{
			for (int num6 = 0; num6 < D2525051Z6812809.forLoopCycleCount; num6++)
			{
				int num7 = UnityEngine.Random.Range(0, 100);
				Debug.Log(num7);
			}
		}
		if (D2525051Z6812809.openIfElse)
		{
			int num8 = UnityEngine.Random.Range(0, 100);
			Debug.Log(num8);
		}
		else
		{
			string value6 = "512848";
			Debug.Log(value6);
		}
		return null;
	}

	public static int forLoopCycleCount = 1000;

	public static bool openForLoop = true;

	public static bool openWhile = true;

	public static bool openIfElse = true;

	public static int whileLoopCycleCount = 1000;
}
