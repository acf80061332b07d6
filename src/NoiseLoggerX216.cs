/*
 * Logs a fixed mix of messages to the Unity console and returns null. Six if/else blocks each log
 * one message on whichever branch openIfElse selects. One while block and three for blocks log
 * once per cycle when their flag is set. With the defaults, one call logs 6 + 4×1000 = 4006
 * messages.
 */
using UnityEngine;

public static class NoiseLoggerX216
{
	public static string LogNoise()
	{
		if (openIfElse)
		{
			Debug.Log(835455);
		}
		else
		{
			Debug.Log("118736");
		}
		if (openWhile)
		{
			int num = 0;
			while (num < whileLoopCycleCount)
			{
				Debug.Log("882021");
				num++;
			}
		}
		if (openIfElse)
		{
			Debug.Log(444575);
		}
		else
		{
			Debug.Log(Random.Range(0, 100));
		}
		if (openForLoop)
		{
			for (int i = 0; i < forLoopCycleCount; i++)
			{
				Debug.Log(Random.Range(0, 100));
			}
		}
		if (openForLoop)
		{
			for (int j = 0; j < forLoopCycleCount; j++)
			{
				Debug.Log("462652");
			}
		}
		if (openIfElse)
		{
			Debug.Log("135163");
		}
		else
		{
			Debug.Log(617357);
		}
		// This block and the next both log a random integer from 0 to 99 on either branch.
		if (openIfElse)
		{
			Debug.Log(Random.Range(0, 100));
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
			Debug.Log(Random.Range(0, 100));
		}
		if (openIfElse)
		{
			Debug.Log(453583);
		}
		else
		{
			Debug.Log("606187");
		}
		if (openForLoop)
		{
			for (int k = 0; k < forLoopCycleCount; k++)
			{
				Debug.Log(80701);
			}
		}
		return null;
	}

	public static int forLoopCycleCount = 1000;

	public static bool openForLoop = true;

	public static bool openWhile = true;

	public static bool openIfElse = true;

	public static int whileLoopCycleCount = 1000;
}
