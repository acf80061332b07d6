using UnityEngine;

public static class NoiseLoggerO26
{
	/// <summary>
	/// With the defaults this writes 8002 lines: four while-loops, four for-loops and two if/else
	/// lines. It returns the zero vector.
	/// </summary>
	public static Vector3 LogNoise()
	{
		if (openWhile)
		{
			int i = 0;
			// Four while blocks share this count; zero or less skips them all.
			while (i < whileLoopCycleCount)
			{
				Debug.Log(753561);
				i++;
			}
		}
		if (openWhile)
		{
			int j = 0;
			while (j < whileLoopCycleCount)
			{
				string text = "983613";
				Debug.Log(text);
				j++;
			}
		}
		if (openIfElse)
		{
			// Both branches log a random 0–99, so the switch does not change this step.
			int num = Random.Range(0, 100);
			Debug.Log(num);
		}
		else
		{
			int num2 = Random.Range(0, 100);
			Debug.Log(num2);
		}
		if (openWhile)
		{
			int num3 = 0;
			while (num3 < whileLoopCycleCount)
			{
				Debug.Log(866369);
				num3++;
			}
		}
		if (openForLoop)
		{
			for (int k = 0; k < forLoopCycleCount; k++)
			{
				Debug.Log(75811);
			}
		}
		if (openForLoop)
		{
			for (int l = 0; l < forLoopCycleCount; l++)
			{
				Debug.Log(173606);
			}
		}
		if (openForLoop)
		{
			for (int m = 0; m < forLoopCycleCount; m++)
			{
				int num4 = Random.Range(0, 100);
				Debug.Log(num4);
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
		if (openForLoop)
		{
			for (int n = 0; n < forLoopCycleCount; n++)
			{
				int num7 = Random.Range(0, 100);
				Debug.Log(num7);
			}
		}
		if (openIfElse)
		{
			int num8 = Random.Range(0, 100);
			Debug.Log(num8);
		}
		else
		{
			Debug.Log(918742);
		}
		return default(Vector3);
	}

	/// <summary>
	/// Four for blocks read this value, giving 4000 lines at the default.
	/// </summary>
	public static int forLoopCycleCount = 1000;

	public static bool openForLoop = true;

	public static bool openWhile = true;

	public static bool openIfElse = true;

	public static int whileLoopCycleCount = 1000;
}
