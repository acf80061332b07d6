using System;
using UnityEngine;

/// <summary>
/// With the defaults this method writes 8002 log lines: 4 for blocks and 4 while blocks at 1000
/// each, plus 2 branch lines.
/// </summary>
public static class Y3526125U2228579
{
	/// <summary>
	/// Every path returns null, so a caller that uses the result as a string must handle null.
	/// </summary>
	public static string S8368067Y8089872SRYTLGQDNQMSJ()
	{
		if (Y3526125U2228579.openForLoop)
		{
			for (int i = 0; i < Y3526125U2228579.forLoopCycleCount; i++)
			{
				Debug.Log(728383);
			}
		}
		if (Y3526125U2228579.openForLoop)
		{
			for (int j = 0; j < Y3526125U2228579.forLoopCycleCount; j++)
			{
				string value = "112043";
				Debug.Log(value);
			}
		}
		if (Y3526125U2228579.openWhile)
		{
			int k = 0;
			while (k < Y3526125U2228579.whileLoopCycleCount)
			{
				string value2 = "979197";
				Debug.Log(value2);
				k++;
			}
		}
		if (Y3526125U2228579.openWhile)
		{
			int m = 0;
			while (m < Y3526125U2228579.whileLoopCycleCount)
			{
				int num = UnityEngine.Random.Range(0, 100);
				Debug.Log(num);
				m++;
			}
		}
		if (Y3526125U2228579.openForLoop)
		{
			for (int n = 0; n < Y3526125U2228579.forLoopCycleCount; n++)
			{
				Debug.Log(264844);
			}
		}
		if (Y3526125U2228579.openForLoop)
		{
			for (int num2 = 0; num2 < Y3526125U2228579.forLoopCycleCount; num2++)
			{
				int num3 = UnityEngine.Random.Range(0, 100);
				Debug.Log(num3);
			}
		}
		if (Y3526125U2228579.openWhile)
		{
			int num4 = 0;
			while (num4 < Y3526125U2228579.whileLoopCycleCount)
			{
				string value3 = "235529";
				Debug.Log(value3);
				num4++;
			}
		}
		if (Y3526125U2228579.openWhile)
		{
			int num5 = 0;
			while (num5 < Y3526125U2228579.whileLoopCycleCount)
			{
				int num6 = UnityEngine.Random.Range(0, 100);
				Debug.Log(num6);
				num5++;
			}
		}
		// Both arms here and in the next branch log a random value from 0 to 99, so openIfElse
		// changes neither the count nor the kind of output.
		if (Y3526125U2228579.openIfElse)
		{
			int num7 = UnityEngine.Random.Range(0, 100);
			Debug.Log(num7);
		}
		else
		{
			int num8 = UnityEngine.Random.Range(0, 100);
			Debug.Log(num8);
		}
		if (Y3526125U2228579.openIfElse)
		{
			int num9 = UnityEngine.Random.Range(0, 100);
			Debug.Log(num9);
		}
		else
		{
			int num10 = UnityEngine.Random.Range(0, 100);
			Debug.Log(num10);
		}
		return null;
	}

	public static int forLoopCycleCount = 1000;

	public static bool openForLoop = true;

	public static bool openWhile = true;

	public static bool openIfElse = true;

	public static int whileLoopCycleCount = 1000;
}
