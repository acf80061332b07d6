/*
 * Logs constant and random values to the Unity console and returns null. Three while blocks and
 * three for blocks each log once per cycle when their flag is set. Four if/else blocks log one
 * message each, whatever openIfElse holds. With the defaults, one call logs 6×1000 + 4 = 6004
 * messages.
 */
using UnityEngine;

public static class NoiseLoggerY305
{
	public static object LogNoise()
	{
		if (openWhile)
		{
			int num = 0;
			while (num < whileLoopCycleCount)
			{
				Debug.Log(Random.Range(0, 100));
				num++;
			}
		}
		if (openForLoop)
		{
			for (int i = 0; i < forLoopCycleCount; i++)
			{
				Debug.Log(357524);
			}
		}
		if (openIfElse)
		{
			Debug.Log("260470");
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
			Debug.Log(718195);
		}
		if (openWhile)
		{
			int i = 0;
			while (i < whileLoopCycleCount)
			{
				Debug.Log(913245);
				i++;
			}
		}
		if (openIfElse)
		{
			Debug.Log(Random.Range(0, 100));
		}
		else
		{
			Debug.Log(62765);
		}
		if (openIfElse)
		{
			Debug.Log(84219);
		}
		else
		{
			Debug.Log(Random.Range(0, 100));
		}
		if (openForLoop)
		{
			for (int j = 0; j < forLoopCycleCount; j++)
			{
				Debug.Log(526610);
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
			for (int k = 0; k < forLoopCycleCount; k++)
			{
				Debug.Log(Random.Range(0, 100));
			}
		}
		return null;
	}

	public static int forLoopCycleCount = 1000;

	public static bool openForLoop = true;

	public static bool openWhile = true;

	public static bool openIfElse = true;

	/// <summary>
	/// This count bounds all three while blocks, and a value of zero or less makes each of them log
	/// nothing, since the loop test fails before the first pass.
	/// </summary>
	public static int whileLoopCycleCount = 1000;
}
