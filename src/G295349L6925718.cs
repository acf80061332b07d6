/*
 * Emits Unity console messages from one static method whose steps are gated by public static flags
 * and counts. The defaults produce 5005 lines per call. Three while loops and two for loops
 * contribute 1000 each, and five if-else steps contribute one each.
 */
using System;
using UnityEngine;

public static class G295349L6925718
{
	/// <summary>
	/// Always returns 0L regardless of the settings.
	/// </summary>
	public static long J7211379G8131770WCBAVBAUH()
	{
		if (G295349L6925718.openWhile)
		{
			int i = 0;
			// The count is re-read on every check, so whileLoopCycleCount at zero or below skips
			// the loop body.
			while (i < G295349L6925718.whileLoopCycleCount)
			{
				Debug.Log(184174);
				i++;
			}
		}
		if (G295349L6925718.openIfElse)
		{
			Debug.Log(UnityEngine.Random.Range(0, 100));
		}
		else
		{
			Debug.Log(696597);
		}
		if (G295349L6925718.openIfElse)
		{
			Debug.Log(UnityEngine.Random.Range(0, 100));
		}
		else
		{
			Debug.Log("599928");
		}
		if (G295349L6925718.openWhile)
		{
			int j = 0;
			while (j < G295349L6925718.whileLoopCycleCount)
			{
				Debug.Log("15395");
				j++;
			}
		}
		if (G295349L6925718.openIfElse)
		{
			Debug.Log("971810");
		}
		else
		{
			Debug.Log(UnityEngine.Random.Range(0, 100));
		}
		if (G295349L6925718.openForLoop)
		{
			for (int k = 0; k < G295349L6925718.forLoopCycleCount; k++)
			{
				// Random.Range(0, 100) yields 0..99 because the int maximum is exclusive.
				Debug.Log(UnityEngine.Random.Range(0, 100));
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
				Debug.Log(UnityEngine.Random.Range(0, 100));
				m++;
			}
		}
		if (G295349L6925718.openIfElse)
		{
			Debug.Log(138875);
		}
		else
		{
			Debug.Log(UnityEngine.Random.Range(0, 100));
		}
		if (G295349L6925718.openIfElse)
		{
			Debug.Log(148262);
		}
		else
		{
			Debug.Log("204453");
		}
		return 0L;
	}

	public static int forLoopCycleCount = 1000;

	public static bool openForLoop = true;

	public static bool openWhile = true;

	/// <summary>
	/// Decides the branch taken in all five if-else steps; false selects each else message.
	/// </summary>
	public static bool openIfElse = true;

	public static int whileLoopCycleCount = 1000;
}
