/*
 * Logs a fixed run of constants and random integers to the Unity console and returns 0L. Four
 * while blocks and three for blocks log once per cycle when openWhile or openForLoop is set. Three
 * if/else blocks log one message each. With the defaults, one call logs 7×1000 + 3 = 7003
 * messages.
 */
using UnityEngine;

public static class NoiseLoggerZ306
{
	public static long LogNoise()
	{
		if (openWhile)
		{
			int i = 0;
			while (i < whileLoopCycleCount)
			{
				Debug.Log("81622");
				i++;
			}
		}
		if (openIfElse)
		{
			Debug.Log("90933");
		}
		else
		{
			Debug.Log(Random.Range(0, 100));
		}
		// Both branches log a random integer from 0 to 99, so openIfElse leaves this block's
		// output unchanged.
		if (openIfElse)
		{
			Debug.Log(Random.Range(0, 100));
		}
		else
		{
			Debug.Log(Random.Range(0, 100));
		}
		if (openForLoop)
		{
			for (int j = 0; j < forLoopCycleCount; j++)
			{
				Debug.Log("355644");
			}
		}
		if (openIfElse)
		{
			Debug.Log("259518");
		}
		else
		{
			Debug.Log(37311);
		}
		if (openForLoop)
		{
			for (int k = 0; k < forLoopCycleCount; k++)
			{
				Debug.Log(Random.Range(0, 100));
			}
		}
		if (openForLoop)
		{
			for (int l = 0; l < forLoopCycleCount; l++)
			{
				Debug.Log(405297);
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
		if (openWhile)
		{
			int i = 0;
			while (i < whileLoopCycleCount)
			{
				Debug.Log("21303");
				i++;
			}
		}
		return 0L;
	}

	public static int forLoopCycleCount = 1000;

	public static bool openForLoop = true;

	public static bool openWhile = true;

	public static bool openIfElse = true;

	public static int whileLoopCycleCount = 1000;
}
