/*
 * Logs a fixed mix of constant and random values to the Unity console and returns 0. Each of the
 * six if/else blocks logs one message whatever openIfElse holds. Each of the two while blocks and
 * two for blocks logs once per cycle when its flag is set. With the defaults, one call logs 6 +
 * 4×1000 = 4006 messages.
 */
using UnityEngine;

public static class NoiseLoggerG102
{
	public static int LogNoise()
	{
		if (openIfElse)
		{
			Debug.Log(726982);
		}
		else
		{
			Debug.Log("569447");
		}
		if (openWhile)
		{
			int num = 0;
			while (num < whileLoopCycleCount)
			{
				Debug.Log("47318");
				num++;
			}
		}
		if (openIfElse)
		{
			Debug.Log(239716);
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
		if (openIfElse)
		{
			Debug.Log("253693");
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
				Debug.Log("695763");
				i++;
			}
		}
		if (openForLoop)
		{
			for (int j = 0; j < forLoopCycleCount; j++)
			{
				Debug.Log(563025);
			}
		}
		if (openIfElse)
		{
			Debug.Log("428926");
		}
		else
		{
			Debug.Log("261745");
		}
		if (openIfElse)
		{
			Debug.Log(Random.Range(0, 100));
		}
		else
		{
			Debug.Log(26900);
		}
		if (openIfElse)
		{
			Debug.Log(661232);
		}
		else
		{
			Debug.Log(Random.Range(0, 100));
		}
		return 0;
	}

	public static int forLoopCycleCount = 1000;

	public static bool openForLoop = true;

	public static bool openWhile = true;

	public static bool openIfElse = true;

	/// <summary>
	/// A count of zero or less leaves both while blocks silent, since the loop test fails before
	/// the first pass.
	/// </summary>
	public static int whileLoopCycleCount = 1000;
}
