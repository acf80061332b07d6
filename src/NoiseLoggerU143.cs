/*
 * Logs constants and random integers to the Unity console and returns null rather than any text.
 * Two while blocks and five for blocks log once per cycle under openWhile and openForLoop. Three
 * if/else blocks log exactly one message each. With the defaults, one call logs 7×1000 + 3 = 7003
 * messages.
 */
using UnityEngine;

public static class NoiseLoggerU143
{
	public static string LogNoise()
	{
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
			Debug.Log("239373");
		}
		else
		{
			Debug.Log("638042");
		}
		if (openForLoop)
		{
			for (int j = 0; j < forLoopCycleCount; j++)
			{
				Debug.Log(Random.Range(0, 100));
			}
		}
		if (openForLoop)
		{
			for (int k = 0; k < forLoopCycleCount; k++)
			{
				Debug.Log("182287");
			}
		}
		if (openIfElse)
		{
			Debug.Log(612342);
		}
		else
		{
			Debug.Log("408562");
		}
		if (openForLoop)
		{
			for (int l = 0; l < forLoopCycleCount; l++)
			{
				Debug.Log("707838");
			}
		}
		if (openForLoop)
		{
			for (int m = 0; m < forLoopCycleCount; m++)
			{
				Debug.Log("204059");
			}
		}
		if (openForLoop)
		{
			for (int n = 0; n < forLoopCycleCount; n++)
			{
				Debug.Log(Random.Range(0, 100));
			}
		}
		if (openWhile)
		{
			int i = 0;
			while (i < whileLoopCycleCount)
			{
				Debug.Log("476111");
				i++;
			}
		}
		if (openIfElse)
		{
			Debug.Log(719495);
		}
		else
		{
			Debug.Log(Random.Range(0, 100));
		}
		return null;
	}

	/// <summary>
	/// This count drives five for blocks, so with openForLoop set each unit added here logs five
	/// more messages per call.
	/// </summary>
	public static int forLoopCycleCount = 1000;

	public static bool openForLoop = true;

	public static bool openWhile = true;

	public static bool openIfElse = true;

	public static int whileLoopCycleCount = 1000;
}
