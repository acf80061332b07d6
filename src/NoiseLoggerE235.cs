/*
 * Logs a fixed run of messages to the Unity console and returns null. Eight if/else blocks each
 * log exactly one message on either branch of openIfElse. One while loop and one for loop log once
 * per cycle when openWhile or openForLoop is set. With the defaults, one call logs 8 + 1000 + 1000
 * = 2008 messages.
 */
using UnityEngine;

public static class NoiseLoggerE235
{
	public static object LogNoise()
	{
		if (openIfElse)
		{
			Debug.Log("196647");
		}
		else
		{
			Debug.Log(32043);
		}
		if (openIfElse)
		{
			Debug.Log(Random.Range(0, 100));
		}
		else
		{
			Debug.Log(922978);
		}
		if (openIfElse)
		{
			Debug.Log(301917);
		}
		else
		{
			Debug.Log("129476");
		}
		if (openIfElse)
		{
			Debug.Log("485490");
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
			for (int i = 0; i < forLoopCycleCount; i++)
			{
				Debug.Log("935339");
			}
		}
		// Both branches log a random integer from 0 to 99, so this block's output ignores
		// openIfElse.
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
			Debug.Log("92252");
		}
		else
		{
			Debug.Log(Random.Range(0, 100));
		}
		if (openIfElse)
		{
			Debug.Log("164377");
		}
		else
		{
			Debug.Log(680073);
		}
		if (openIfElse)
		{
			Debug.Log("908517");
		}
		else
		{
			Debug.Log("766394");
		}
		return null;
	}

	public static int forLoopCycleCount = 1000;

	public static bool openForLoop = true;

	public static bool openWhile = true;

	public static bool openIfElse = true;

	public static int whileLoopCycleCount = 1000;
}
