/*
 * Writes a fixed sequence of messages to the Unity console and returns the zero vector, which does
 * not depend on anything logged. Each of the five if/else blocks logs exactly one message,
 * whichever way openIfElse points. The two while blocks and three for blocks log once per cycle,
 * but only when their flag is set. With the defaults, one call logs 5 + 2×1000 + 3×1000 = 5005
 * messages.
 */
using UnityEngine;

public static class NoiseLoggerB11
{
	public static Vector3 LogNoise()
	{
		if (openIfElse)
		{
			Debug.Log("12759");
		}
		else
		{
			Debug.Log(Random.Range(0, 100));
		}
		if (openIfElse)
		{
			Debug.Log(Random.Range(0, 100));
		}
		else
		{
			Debug.Log("730752");
		}
		if (openWhile)
		{
			int i = 0;
			while (i < whileLoopCycleCount)
			{
				Debug.Log("414244");
				i++;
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
			Debug.Log(Random.Range(0, 100));
		}
		else
		{
			Debug.Log(451371);
		}
		if (openForLoop)
		{
			for (int j = 0; j < forLoopCycleCount; j++)
			{
				Debug.Log("334599");
			}
		}
		if (openIfElse)
		{
			Debug.Log(Random.Range(0, 100));
		}
		else
		{
			Debug.Log(40232);
		}
		// Both branches log a random integer from 0 to 99, so openIfElse makes no difference to
		// this block.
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
				Debug.Log("375720");
			}
		}
		return default(Vector3);
	}

	public static int forLoopCycleCount = 1000;

	public static bool openForLoop = true;

	public static bool openWhile = true;

	public static bool openIfElse = true;

	public static int whileLoopCycleCount = 1000;
}
