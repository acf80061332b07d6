using System;
using UnityEngine;

/// <summary>
/// Each switch gates its own blocks, and every loop rereads its count on each pass. A count of zero
/// or below skips that loop's logging, and so does a switch set to false. With the defaults this
/// method writes 9001 log lines: 8 × 1000 from loops, 1000 from the while block and 1 from the
/// branch.
/// </summary>
public static class M5676353I7819666
{
	public static Vector3 Z6527506T8746852IYDXSDYNEGLM()
	{
		if (M5676353I7819666.openForLoop)
		{
			for (int i = 0; i < M5676353I7819666.forLoopCycleCount; i++)
			{
				// Random.Range with int arguments excludes the upper bound, so each logged value
				// lies in 0 to 99.
				int num = UnityEngine.Random.Range(0, 100);
				Debug.Log(num);
			}
		}
		if (M5676353I7819666.openIfElse)
		{
			int num2 = UnityEngine.Random.Range(0, 100);
			Debug.Log(num2);
		}
		else
		{
			string value = "49442";
			Debug.Log(value);
		}
		if (M5676353I7819666.openForLoop)
		{
			for (int j = 0; j < M5676353I7819666.forLoopCycleCount; j++)
			{
				int num3 = UnityEngine.Random.Range(0, 100);
				Debug.Log(num3);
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
				int num4 = UnityEngine.Random.Range(0, 100);
				Debug.Log(num4);
				l++;
			}
		}
		if (M5676353I7819666.openForLoop)
		{
			for (int m = 0; m < M5676353I7819666.forLoopCycleCount; m++)
			{
				int num5 = UnityEngine.Random.Range(0, 100);
				Debug.Log(num5);
			}
		}
		if (M5676353I7819666.openForLoop)
		{
			for (int n = 0; n < M5676353I7819666.forLoopCycleCount; n++)
			{
				string value2 = "586503";
				Debug.Log(value2);
			}
		}
		if (M5676353I7819666.openForLoop)
		{
			for (int num6 = 0; num6 < M5676353I7819666.forLoopCycleCount; num6++)
			{
				Debug.Log(741184);
			}
		}
		if (M5676353I7819666.openForLoop)
		{
			for (int num7 = 0; num7 < M5676353I7819666.forLoopCycleCount; num7++)
			{
				string value3 = "957324";
				Debug.Log(value3);
			}
		}
		// This while loop is gated by openForLoop and counted by forLoopCycleCount, so openWhile
		// and whileLoopCycleCount have no effect on it.
		if (M5676353I7819666.openForLoop)
		{
			int num8 = 0;
			while (num8 < M5676353I7819666.forLoopCycleCount)
			{
				Debug.Log(944762);
				num8++;
			}
		}
		// The return value is always a zero vector, whatever the switches are set to.
		return default(Vector3);
	}

	public static int forLoopCycleCount = 1000;

	public static bool openForLoop = true;

	public static bool openWhile = true;

	public static bool openIfElse = true;

	public static int whileLoopCycleCount = 1000;
}
