/*
 * Logs a fixed pattern of constant and random messages to the Unity console and returns 0L. Three
 * while blocks and three for blocks each log once per cycle when their flag is set. Four if/else
 * blocks log one message each on either branch. With the defaults, one call logs 6×1000 + 4 = 6004
 * messages.
 */
using UnityEngine;

public static class NoiseLoggerT215
{
	public static long LogNoise()
	{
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
				Debug.Log(Random.Range(0, 100));
			}
		}
		// Either branch logs a constant, so no random draw happens in this block.
		if (openIfElse)
		{
			Debug.Log(375830);
		}
		else
		{
			Debug.Log(674001);
		}
		if (openIfElse)
		{
			Debug.Log(113729);
		}
		else
		{
			Debug.Log(Random.Range(0, 100));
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
				Debug.Log(Random.Range(0, 100));
			}
		}
		if (openWhile)
		{
			int i = 0;
			while (i < whileLoopCycleCount)
			{
				Debug.Log("322551");
				i++;
			}
		}
		if (openForLoop)
		{
			for (int l = 0; l < forLoopCycleCount; l++)
			{
				Debug.Log("149456");
			}
		}
		if (openIfElse)
		{
			Debug.Log(891274);
		}
		else
		{
			Debug.Log(Random.Range(0, 100));
		}
		if (openIfElse)
		{
			Debug.Log("109047");
		}
		else
		{
			Debug.Log(Random.Range(0, 100));
		}
		return 0L;
	}

	public static int forLoopCycleCount = 1000;

	public static bool openForLoop = true;

	public static bool openWhile = true;

	public static bool openIfElse = true;

	public static int whileLoopCycleCount = 1000;
}
