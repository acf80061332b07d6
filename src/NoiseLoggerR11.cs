/*
 * Sends a fixed series of messages to the Unity console and returns the zero vector. Five for
 * blocks and one while block log once per cycle when openForLoop or openWhile is set. Four if/else
 * blocks log one message each, choosing the constant or the random branch by openIfElse. With the
 * defaults, one call logs 6×1000 + 4 = 6004 messages.
 */
using UnityEngine;

public static class NoiseLoggerR11
{
	public static Vector3 LogNoise()
	{
		if (openIfElse)
		{
			Debug.Log("513436");
		}
		else
		{
			Debug.Log(685448);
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
				Debug.Log(Random.Range(0, 100));
			}
		}
		if (openIfElse)
		{
			Debug.Log("637174");
		}
		else
		{
			Debug.Log("818762");
		}
		if (openWhile)
		{
			int i = 0;
			while (i < whileLoopCycleCount)
			{
				Debug.Log(93251);
				i++;
			}
		}
		if (openForLoop)
		{
			for (int k = 0; k < forLoopCycleCount; k++)
			{
				Debug.Log(359564);
			}
		}
		if (openIfElse)
		{
			Debug.Log(664640);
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
			Debug.Log(667867);
		}
		if (openForLoop)
		{
			for (int l = 0; l < forLoopCycleCount; l++)
			{
				Debug.Log("994330");
			}
		}
		if (openForLoop)
		{
			for (int m = 0; m < forLoopCycleCount; m++)
			{
				Debug.Log(394413);
			}
		}
		return default(Vector3);
	}

	/// <summary>
	/// All five for blocks share this count, so with openForLoop set each unit added here logs five
	/// more messages per call.
	/// </summary>
	public static int forLoopCycleCount = 1000;

	public static bool openForLoop = true;

	public static bool openWhile = true;

	public static bool openIfElse = true;

	public static int whileLoopCycleCount = 1000;
}
