/*
 * Logs Unity console messages from one static method whose branches and loops are switched by
 * public static settings. With defaults a call writes 4006 lines. Two while loops and two for
 * loops log 1000 each, and six if-else steps log one each.
 */
using System;
using UnityEngine;

public static class S8674024Z7386563
{
	/// <summary>
	/// Always returns 0, whatever the settings.
	/// </summary>
	public static int Q8887962P9059477WWPXT()
	{
		if (S8674024Z7386563.openIfElse)
		{
			// Int Random.Range excludes the upper bound, giving values 0..99.
			Debug.Log(UnityEngine.Random.Range(0, 100));
		}
		else
		{
			Debug.Log("63670");
		}
		if (S8674024Z7386563.openIfElse)
		{
			Debug.Log(UnityEngine.Random.Range(0, 100));
		}
		else
		{
			Debug.Log("306323");
		}
		if (S8674024Z7386563.openIfElse)
		{
			Debug.Log("767361");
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
				Debug.Log(UnityEngine.Random.Range(0, 100));
				i++;
			}
		}
		if (S8674024Z7386563.openIfElse)
		{
			Debug.Log("196569");
		}
		else
		{
			Debug.Log(UnityEngine.Random.Range(0, 100));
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
		// Both branches log a constant string, so the flag only picks which one.
		if (S8674024Z7386563.openIfElse)
		{
			Debug.Log("398408");
		}
		else
		{
			Debug.Log("538440");
		}
		if (S8674024Z7386563.openForLoop)
		{
			for (int k = 0; k < S8674024Z7386563.forLoopCycleCount; k++)
			{
				Debug.Log("829847");
			}
		}
		if (S8674024Z7386563.openForLoop)
		{
			for (int l = 0; l < S8674024Z7386563.forLoopCycleCount; l++)
			{
				Debug.Log(UnityEngine.Random.Range(0, 100));
			}
		}
		if (S8674024Z7386563.openIfElse)
		{
			Debug.Log("301325");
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

	/// <summary>
	/// Decides the branch of all six if-else steps; false selects every else message.
	/// </summary>
	public static bool openIfElse = true;

	public static int whileLoopCycleCount = 1000;
}
