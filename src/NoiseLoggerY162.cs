/*
 * Logs a fixed sequence of messages to the Unity console and returns 0. Six if/else blocks each
 * log one message, and four while blocks log once per cycle when openWhile is set. With the
 * defaults, one call logs 6 + 4×1000 = 4006 messages. With openWhile cleared, a call logs just 6.
 */
using UnityEngine;

public static class NoiseLoggerY162
{
	public static int LogNoise()
	{
		// Both branches log a random integer from 0 to 99, so openIfElse has no effect on this
		// block.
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
			Debug.Log(586706);
		}
		else
		{
			Debug.Log("298378");
		}
		if (openIfElse)
		{
			Debug.Log(519777);
		}
		else
		{
			Debug.Log(580980);
		}
		if (openWhile)
		{
			int i = 0;
			while (i < whileLoopCycleCount)
			{
				Debug.Log(64281);
				i++;
			}
		}
		if (openWhile)
		{
			int i = 0;
			while (i < whileLoopCycleCount)
			{
				Debug.Log(819295);
				i++;
			}
		}
		if (openIfElse)
		{
			Debug.Log("425518");
		}
		else
		{
			Debug.Log("128523");
		}
		if (openWhile)
		{
			int i = 0;
			while (i < whileLoopCycleCount)
			{
				Debug.Log("259224");
				i++;
			}
		}
		if (openIfElse)
		{
			Debug.Log("642451");
		}
		else
		{
			Debug.Log(571779);
		}
		if (openIfElse)
		{
			Debug.Log(480937);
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
				Debug.Log(603529);
				i++;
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
