/*
 * Logs a set run of messages to the Unity console and returns 0L. Three for blocks and two while
 * blocks each log once per cycle when their flag is set. Five if/else blocks each log one message,
 * whichever branch openIfElse picks. With the defaults, one call logs 5×1000 + 5 = 5005 messages.
 */
using UnityEngine;

public static class NoiseLoggerW84
{
	public static long LogNoise()
	{
		if (openForLoop)
		{
			for (int i = 0; i < forLoopCycleCount; i++)
			{
				Debug.Log(Random.Range(0, 100));
			}
		}
		if (openIfElse)
		{
			Debug.Log("74291");
		}
		else
		{
			Debug.Log(Random.Range(0, 100));
		}
		// Both branches draw a random integer from 0 to 99, so the flag makes no difference here.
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
				Debug.Log("606421");
				i++;
			}
		}
		if (openForLoop)
		{
			for (int j = 0; j < forLoopCycleCount; j++)
			{
				Debug.Log("509715");
			}
		}
		if (openForLoop)
		{
			for (int k = 0; k < forLoopCycleCount; k++)
			{
				Debug.Log(604396);
			}
		}
		if (openIfElse)
		{
			Debug.Log("343663");
		}
		else
		{
			Debug.Log(698814);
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
			Debug.Log(986046);
		}
		else
		{
			Debug.Log(Random.Range(0, 100));
		}
		if (openIfElse)
		{
			Debug.Log(73050);
		}
		else
		{
			Debug.Log(879580);
		}
		return 0L;
	}

	public static int forLoopCycleCount = 1000;

	public static bool openForLoop = true;

	public static bool openWhile = true;

	public static bool openIfElse = true;

	public static int whileLoopCycleCount = 1000;
}
