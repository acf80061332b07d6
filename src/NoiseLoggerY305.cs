using UnityEngine;

public static class NoiseLoggerY305
{
	/// <summary>
	/// With the defaults this writes 6004 lines: three while-loops, three for-loops and four
	/// if/else lines. It always returns null.
	/// </summary>
	public static object LogNoise()
	{
		if (openWhile)
		{
			int num = 0;
			while (num < whileLoopCycleCount)
			{
				// The value comes from 0 to 99, with the maximum exclusive.
				int num2 = Random.Range(0, 100);
				Debug.Log(num2);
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
		// Each if/else block here logs exactly one line whichever branch runs.
		if (openIfElse)
		{
			string text = "260470";
			Debug.Log(text);
		}
		else
		{
			int num3 = Random.Range(0, 100);
			Debug.Log(num3);
		}
		if (openIfElse)
		{
			int num4 = Random.Range(0, 100);
			Debug.Log(num4);
		}
		else
		{
			Debug.Log(718195);
		}
		if (openWhile)
		{
			int num5 = 0;
			while (num5 < whileLoopCycleCount)
			{
				Debug.Log(913245);
				num5++;
			}
		}
		if (openIfElse)
		{
			int num6 = Random.Range(0, 100);
			Debug.Log(num6);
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
			int num7 = Random.Range(0, 100);
			Debug.Log(num7);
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
				int num10 = Random.Range(0, 100);
				Debug.Log(num10);
			}
		}
		return null;
	}

	/// <summary>
	/// Three for blocks read this value, giving 3000 lines at the default.
	/// </summary>
	public static int forLoopCycleCount = 1000;

	public static bool openForLoop = true;

	public static bool openWhile = true;

	public static bool openIfElse = true;

	public static int whileLoopCycleCount = 1000;
}
