/*
 * Logs mostly random integers from 0 to 99 to the Unity console and returns null. The method
 * consists only of loops: four for blocks gated by openForLoop and six while blocks gated by
 * openWhile, each logging one message per cycle. With the defaults, one call logs 10×1000 = 10000
 * messages. Clearing both flags makes a call log nothing.
 */
using UnityEngine;

public static class NoiseLoggerR218
{
	public static object LogNoise()
	{
		if (openForLoop)
		{
			for (int i = 0; i < forLoopCycleCount; i++)
			{
				Debug.Log(Random.Range(0, 100));
			}
		}
		if (openWhile)
		{
			int i = 0;
			while (i < whileLoopCycleCount)
			{
				Debug.Log(Random.Range(0, 100));
				i++;
			}
		}
		if (openWhile)
		{
			int i = 0;
			while (i < whileLoopCycleCount)
			{
				Debug.Log(Random.Range(0, 100));
				i++;
			}
		}
		if (openForLoop)
		{
			for (int j = 0; j < forLoopCycleCount; j++)
			{
				Debug.Log(38924);
			}
		}
		if (openWhile)
		{
			int i = 0;
			while (i < whileLoopCycleCount)
			{
				Debug.Log(Random.Range(0, 100));
				i++;
			}
		}
		if (openWhile)
		{
			int i = 0;
			while (i < whileLoopCycleCount)
			{
				Debug.Log(Random.Range(0, 100));
				i++;
			}
		}
		if (openForLoop)
		{
			for (int k = 0; k < forLoopCycleCount; k++)
			{
				Debug.Log(945998);
			}
		}
		if (openWhile)
		{
			int i = 0;
			while (i < whileLoopCycleCount)
			{
				Debug.Log(Random.Range(0, 100));
				i++;
			}
		}
		if (openForLoop)
		{
			for (int l = 0; l < forLoopCycleCount; l++)
			{
				Debug.Log(Random.Range(0, 100));
			}
		}
		if (openWhile)
		{
			int i = 0;
			while (i < whileLoopCycleCount)
			{
				Debug.Log(Random.Range(0, 100));
				i++;
			}
		}
		return null;
	}

	/// <summary>
	/// This count bounds all four for loops, so a value set before the call applies to each of
	/// them.
	/// </summary>
	public static int forLoopCycleCount = 1000;

	public static bool openForLoop = true;

	public static bool openWhile = true;

	public static bool openIfElse = true;

	public static int whileLoopCycleCount = 1000;
}
