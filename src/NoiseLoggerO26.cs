/*
 * Logs constant and random values to the Unity console and returns the zero vector, regardless of
 * what was logged. Four while blocks and four for blocks run whileLoopCycleCount and
 * forLoopCycleCount times when openWhile or openForLoop is set. Two if/else blocks log one message
 * each either way. With the defaults, one call logs 8×1000 + 2 = 8002 messages.
 */
using UnityEngine;

public static class NoiseLoggerO26
{
	public static Vector3 LogNoise()
	{
		if (openWhile)
		{
			int i = 0;
			while (i < whileLoopCycleCount)
			{
				Debug.Log(753561);
				i++;
			}
		}
		if (openWhile)
		{
			int j = 0;
			while (j < whileLoopCycleCount)
			{
				Debug.Log("983613");
				j++;
			}
		}
		// Both branches log a random integer from 0 to 99, so openIfElse changes nothing here.
		if (openIfElse)
		{
			Debug.Log(Random.Range(0, 100));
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
				Debug.Log(866369);
				i++;
			}
		}
		if (openForLoop)
		{
			for (int k = 0; k < forLoopCycleCount; k++)
			{
				Debug.Log(75811);
			}
		}
		if (openForLoop)
		{
			for (int l = 0; l < forLoopCycleCount; l++)
			{
				Debug.Log(173606);
			}
		}
		if (openForLoop)
		{
			for (int m = 0; m < forLoopCycleCount; m++)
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
		if (openForLoop)
		{
			for (int n = 0; n < forLoopCycleCount; n++)
			{
				Debug.Log(Random.Range(0, 100));
			}
		}
		if (openIfElse)
		{
			Debug.Log(Random.Range(0, 100));
		}
		else
		{
			Debug.Log(918742);
		}
		return default(Vector3);
	}

	public static int forLoopCycleCount = 1000;

	public static bool openForLoop = true;

	public static bool openWhile = true;

	public static bool openIfElse = true;

	public static int whileLoopCycleCount = 1000;
}
