/*
 * Writes Unity console messages from one static method whose steps are switched by public static
 * fields. Most of the output depends on the for-loop settings. With defaults a call logs 9001
 * lines: eight loops bound by forLoopCycleCount give 8000, one loop bound by whileLoopCycleCount
 * gives 1000, and one if-else gives one.
 */
using System;
using UnityEngine;

public static class M5676353I7819666
{
	/// <summary>
	/// Always returns default(Vector3), the zero vector.
	/// </summary>
	public static Vector3 Z6527506T8746852IYDXSDYNEGLM()
	{
		if (M5676353I7819666.openForLoop)
		{
			for (int i = 0; i < M5676353I7819666.forLoopCycleCount; i++)
			{
				// The int Random.Range overload excludes the maximum, giving 0..99.
				Debug.Log(UnityEngine.Random.Range(0, 100));
			}
		}
		if (M5676353I7819666.openIfElse)
		{
			Debug.Log(UnityEngine.Random.Range(0, 100));
		}
		else
		{
			Debug.Log("49442");
		}
		if (M5676353I7819666.openForLoop)
		{
			for (int j = 0; j < M5676353I7819666.forLoopCycleCount; j++)
			{
				Debug.Log(UnityEngine.Random.Range(0, 100));
			}
		}
		if (M5676353I7819666.openForLoop)
		{
			for (int k = 0; k < M5676353I7819666.forLoopCycleCount; k++)
			{
				Debug.Log(558914);
			}
		}
		if (M5676353I7819666.openWhile)
		{
			int l = 0;
			while (l < M5676353I7819666.whileLoopCycleCount)
			{
				Debug.Log(UnityEngine.Random.Range(0, 100));
				l++;
			}
		}
		if (M5676353I7819666.openForLoop)
		{
			for (int m = 0; m < M5676353I7819666.forLoopCycleCount; m++)
			{
				Debug.Log(UnityEngine.Random.Range(0, 100));
			}
		}
		if (M5676353I7819666.openForLoop)
		{
			for (int n = 0; n < M5676353I7819666.forLoopCycleCount; n++)
			{
				Debug.Log("586503");
			}
		}
		if (M5676353I7819666.openForLoop)
		{
			for (int i = 0; i < M5676353I7819666.forLoopCycleCount; i++)
			{
				Debug.Log(741184);
			}
		}
		if (M5676353I7819666.openForLoop)
		{
			for (int i = 0; i < M5676353I7819666.forLoopCycleCount; i++)
			{
				Debug.Log("957324");
			}
		}
		// This last block is a while loop, but it checks openForLoop and forLoopCycleCount, so it
		// follows the for-loop settings rather than openWhile.
		if (M5676353I7819666.openForLoop)
		{
			int i = 0;
			while (i < M5676353I7819666.forLoopCycleCount)
			{
				Debug.Log(944762);
				i++;
			}
		}
		return default(Vector3);
	}

	public static int forLoopCycleCount = 1000;

	public static bool openForLoop = true;

	/// <summary>
	/// Controls only the single while loop gated on it, so clearing it removes 1000 lines.
	/// </summary>
	public static bool openWhile = true;

	public static bool openIfElse = true;

	public static int whileLoopCycleCount = 1000;
}
