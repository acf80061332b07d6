/*
 * Produces Unity console output from one static method whose loops and branches read the public
 * static settings at the end of the class. Default settings give 7003 lines per call. Three while
 * loops and four for loops contribute 1000 each, and three if-else steps contribute one each.
 */
using System;
using UnityEngine;

public static class L4192072Q833546
{
	/// <summary>
	/// Always returns null once all blocks have run.
	/// </summary>
	public static object H4521730B3823263CSUIYBAL()
	{
		if (L4192072Q833546.openIfElse)
		{
			Debug.Log("122054");
		}
		else
		{
			Debug.Log(UnityEngine.Random.Range(0, 100));
		}
		// Both branches here log a constant string, so openIfElse only changes which constant
		// appears.
		if (L4192072Q833546.openIfElse)
		{
			Debug.Log("628134");
		}
		else
		{
			Debug.Log("201013");
		}
		if (L4192072Q833546.openWhile)
		{
			int i = 0;
			while (i < L4192072Q833546.whileLoopCycleCount)
			{
				Debug.Log(666380);
				i++;
			}
		}
		if (L4192072Q833546.openIfElse)
		{
			Debug.Log(286837);
		}
		else
		{
			Debug.Log(UnityEngine.Random.Range(0, 100));
		}
		if (L4192072Q833546.openWhile)
		{
			int i = 0;
			// Each while block declares its own i inside its if-body, so the counters do not
			// interfere.
			while (i < L4192072Q833546.whileLoopCycleCount)
			{
				Debug.Log(UnityEngine.Random.Range(0, 100));
				i++;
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
				Debug.Log(UnityEngine.Random.Range(0, 100));
			}
		}
		if (L4192072Q833546.openWhile)
		{
			int i = 0;
			while (i < L4192072Q833546.whileLoopCycleCount)
			{
				Debug.Log(UnityEngine.Random.Range(0, 100));
				i++;
			}
		}
		if (L4192072Q833546.openForLoop)
		{
			for (int k = 0; k < L4192072Q833546.forLoopCycleCount; k++)
			{
				Debug.Log("942819");
			}
		}
		if (L4192072Q833546.openForLoop)
		{
			for (int l = 0; l < L4192072Q833546.forLoopCycleCount; l++)
			{
				Debug.Log("636893");
			}
		}
		return null;
	}

	/// <summary>
	/// Shared by all four for loops; their total output is four times this value.
	/// </summary>
	public static int forLoopCycleCount = 1000;

	public static bool openForLoop = true;

	public static bool openWhile = true;

	public static bool openIfElse = true;

	public static int whileLoopCycleCount = 1000;
}
