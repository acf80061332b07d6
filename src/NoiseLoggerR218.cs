using UnityEngine;

/// <summary>
/// This class has no if/else block, so openIfElse has no effect on what LogNoise writes.
/// </summary>
public static class NoiseLoggerR218
{
	/// <summary>
	/// With the defaults this writes 10000 lines from four for-loops and six while-loops of 1000
	/// each. It always returns null.
	/// </summary>
	public static object LogNoise()
	{
		if (openForLoop)
		{
			for (int i = 0; i < forLoopCycleCount; i++)
			{
				// The value falls in 0 to 99 because the int overload excludes the maximum.
				int num = Random.Range(0, 100);
				Debug.Log(num);
			}
		}
		if (openWhile)
		{
			int num2 = 0;
			// Six while blocks read this count, so each unit added here adds six lines.
			while (num2 < whileLoopCycleCount)
			{
				int num3 = Random.Range(0, 100);
				Debug.Log(num3);
				num2++;
			}
		}
		if (openWhile)
		{
			int num4 = 0;
			while (num4 < whileLoopCycleCount)
			{
				int num5 = Random.Range(0, 100);
				Debug.Log(num5);
				num4++;
			}
		}
		if (openForLoop)
		{
			for (int j = 0; j < forLoopCycleCount; j++)
			{
				Debug.Log(38924);
			}
		}
		if (openWhile)
		{
			int num6 = 0;
			while (num6 < whileLoopCycleCount)
			{
				int num7 = Random.Range(0, 100);
				Debug.Log(num7);
				num6++;
			}
		}
		if (openWhile)
		{
			int num8 = 0;
			while (num8 < whileLoopCycleCount)
			{
				int num9 = Random.Range(0, 100);
				Debug.Log(num9);
				num8++;
			}
		}
		if (openForLoop)
		{
			for (int k = 0; k < forLoopCycleCount; k++)
			{
				Debug.Log(945998);
			}
		}
		if (openWhile)
		{
			int num10 = 0;
			while (num10 < whileLoopCycleCount)
			{
				int num11 = Random.Range(0, 100);
				Debug.Log(num11);
				num10++;
			}
		}
		if (openForLoop)
		{
			for (int l = 0; l < forLoopCycleCount; l++)
			{
				int num12 = Random.Range(0, 100);
				Debug.Log(num12);
			}
		}
		if (openWhile)
		{
			int num13 = 0;
			while (num13 < whileLoopCycleCount)
			{
				int num14 = Random.Range(0, 100);
				Debug.Log(num14);
				num13++;
			}
		}
		return null;
	}

	/// <summary>
	/// Four for blocks read this value; zero or less skips them all.
	/// </summary>
	public static int forLoopCycleCount = 1000;

	public static bool openForLoop = true;

	public static bool openWhile = true;

	public static bool openIfElse = true;

	public static int whileLoopCycleCount = 1000;
}
