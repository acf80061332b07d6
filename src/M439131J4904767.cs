/*
 * Logs messages to the Unity console from one static method, using the public static flags and
 * counts below to decide what runs. With defaults a call logs 7003 lines. Three while loops and
 * four for loops log 1000 lines each, and three if-else steps log one each.
 */
using System;
using UnityEngine;

public static class M439131J4904767
{
	/// <summary>
	/// Always returns 0L after writing its output.
	/// </summary>
	public static long G1215505Q4323458RKZZXXHEN()
	{
		if (M439131J4904767.openWhile)
		{
			int i = 0;
			while (i < M439131J4904767.whileLoopCycleCount)
			{
				Debug.Log("465693");
				i++;
			}
		}
		if (M439131J4904767.openWhile)
		{
			int j = 0;
			while (j < M439131J4904767.whileLoopCycleCount)
			{
				Debug.Log("916184");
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
				// Random.Range(0, 100) with ints excludes 100, so values are 0..99.
				Debug.Log(UnityEngine.Random.Range(0, 100));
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
		// False switches all three if-else steps to their else messages.
		if (M439131J4904767.openIfElse)
		{
			Debug.Log("700293");
		}
		else
		{
			Debug.Log(UnityEngine.Random.Range(0, 100));
		}
		if (M439131J4904767.openIfElse)
		{
			Debug.Log("137402");
		}
		else
		{
			Debug.Log(733796);
		}
		if (M439131J4904767.openForLoop)
		{
			for (int n = 0; n < M439131J4904767.forLoopCycleCount; n++)
			{
				Debug.Log("892786");
			}
		}
		if (M439131J4904767.openIfElse)
		{
			Debug.Log("67389");
		}
		else
		{
			Debug.Log(794641);
		}
		if (M439131J4904767.openForLoop)
		{
			for (int i = 0; i < M439131J4904767.forLoopCycleCount; i++)
			{
				Debug.Log("311765");
			}
		}
		return 0L;
	}

	public static int forLoopCycleCount = 1000;

	public static bool openForLoop = true;

	public static bool openWhile = true;

	public static bool openIfElse = true;

	/// <summary>
	/// Bounds the three while loops, 3000 of the 7003 default lines.
	/// </summary>
	public static int whileLoopCycleCount = 1000;
}
