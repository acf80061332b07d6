using UnityEngine;

public static class NoiseLoggerZ306
{
	/// <summary>
	/// With the defaults this writes 7003 lines: four while-loops, three for-loops and three
	/// if/else lines. It always returns 0L.
	/// </summary>
	public static long LogNoise()
	{
		if (openWhile)
		{
			int i = 0;
			// Four while blocks share this count, so it accounts for 4000 of the default lines.
			while (i < whileLoopCycleCount)
			{
				string text = "81622";
				Debug.Log(text);
				i++;
			}
		}
		if (openIfElse)
		{
			string text2 = "90933";
			Debug.Log(text2);
		}
		else
		{
			int num = Random.Range(0, 100);
			Debug.Log(num);
		}
		if (openIfElse)
		{
			// Both branches log a random 0–99, so the switch does not change the output here.
			int num2 = Random.Range(0, 100);
			Debug.Log(num2);
		}
		else
		{
			int num3 = Random.Range(0, 100);
			Debug.Log(num3);
		}
		if (openForLoop)
		{
			for (int j = 0; j < forLoopCycleCount; j++)
			{
				string text3 = "355644";
				Debug.Log(text3);
			}
		}
		if (openIfElse)
		{
			string text4 = "259518";
			Debug.Log(text4);
		}
		else
		{
			Debug.Log(37311);
		}
		if (openForLoop)
		{
			for (int k = 0; k < forLoopCycleCount; k++)
			{
				int num4 = Random.Range(0, 100);
				Debug.Log(num4);
			}
		}
		if (openForLoop)
		{
			for (int l = 0; l < forLoopCycleCount; l++)
			{
				Debug.Log(405297);
			}
		}
		if (openWhile)
		{
			int num5 = 0;
			while (num5 < whileLoopCycleCount)
			{
				int num6 = Random.Range(0, 100);
				Debug.Log(num6);
				num5++;
			}
		}
		if (openWhile)
		{
			int num7 = 0;
			while (num7 < whileLoopCycleCount)
			{
				int num8 = Random.Range(0, 100);
				Debug.Log(num8);
				num7++;
			}
		}
		if (openWhile)
		{
			int num9 = 0;
			while (num9 < whileLoopCycleCount)
			{
				string text5 = "21303";
				Debug.Log(text5);
				num9++;
			}
		}
		return 0L;
	}

	/// <summary>
	/// Three for blocks read this value; zero or less skips them.
	/// </summary>
	public static int forLoopCycleCount = 1000;

	public static bool openForLoop = true;

	public static bool openWhile = true;

	public static bool openIfElse = true;

	public static int whileLoopCycleCount = 1000;
}
