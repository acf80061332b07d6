/*
 * Logs constants and random integers to the Unity console and returns 0. Three while blocks and
 * five for blocks each log once per cycle when openWhile or openForLoop is set. Two if/else blocks
 * log one message each. With the defaults, one call logs 8×1000 + 2 = 8002 messages, and clearing
 * both loop flags cuts that to 2.
 */
using UnityEngine;

public static class NoiseLoggerX173
{
	public static int LogNoise()
	{
		if (openWhile)
		{
			int num = 0;
			while (num < whileLoopCycleCount)
			{
				Debug.Log("721331");
				num++;
			}
		}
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
		if (openIfElse)
		{
			Debug.Log(797099);
		}
		else
		{
			Debug.Log(Random.Range(0, 100));
		}
		if (openForLoop)
		{
			for (int j = 0; j < forLoopCycleCount; j++)
			{
				Debug.Log(Random.Range(0, 100));
			}
		}
		if (openWhile)
		{
			int i = 0;
			while (i < whileLoopCycleCount)
			{
				Debug.Log(40919);
				i++;
			}
		}
		// Both branches log a random integer from 0 to 99, so openIfElse does not change this
		// block's output.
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
			for (int k = 0; k < forLoopCycleCount; k++)
			{
				Debug.Log(Random.Range(0, 100));
			}
		}
		if (openForLoop)
		{
			for (int l = 0; l < forLoopCycleCount; l++)
			{
				Debug.Log("939155");
			}
		}
		if (openForLoop)
		{
			for (int m = 0; m < forLoopCycleCount; m++)
			{
				Debug.Log("995619");
			}
		}
		return 0;
	}

	public static int forLoopCycleCount = 1000;

	public static bool openForLoop = true;

	public static bool openWhile = true;

	public static bool openIfElse = true;

	public static int whileLoopCycleCount = 1000;
}
