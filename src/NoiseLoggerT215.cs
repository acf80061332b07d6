using UnityEngine;

public static class NoiseLoggerT215
{
	/// <summary>
	/// With the defaults this writes 6004 lines: three while-loops, three for-loops and four
	/// if/else lines. It always returns 0L.
	/// </summary>
	public static long LogNoise()
	{
		if (openWhile)
		{
			int i = 0;
			while (i < whileLoopCycleCount)
			{
				// The int overload gives 0 to 99; the maximum is exclusive.
				int num = Random.Range(0, 100);
				Debug.Log(num);
				i++;
			}
		}
		if (openForLoop)
		{
			for (int j = 0; j < forLoopCycleCount; j++)
			{
				int num2 = Random.Range(0, 100);
				Debug.Log(num2);
			}
		}
		// This block logs exactly one line whichever branch runs.
		if (openIfElse)
		{
			Debug.Log(375830);
		}
		else
		{
			Debug.Log(674001);
		}
		if (openIfElse)
		{
			Debug.Log(113729);
		}
		else
		{
			int num3 = Random.Range(0, 100);
			Debug.Log(num3);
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
			for (int k = 0; k < forLoopCycleCount; k++)
			{
				int num6 = Random.Range(0, 100);
				Debug.Log(num6);
			}
		}
		if (openWhile)
		{
			int num7 = 0;
			while (num7 < whileLoopCycleCount)
			{
				string text = "322551";
				Debug.Log(text);
				num7++;
			}
		}
		if (openForLoop)
		{
			for (int l = 0; l < forLoopCycleCount; l++)
			{
				string text2 = "149456";
				Debug.Log(text2);
			}
		}
		if (openIfElse)
		{
			Debug.Log(891274);
		}
		else
		{
			int num8 = Random.Range(0, 100);
			Debug.Log(num8);
		}
		if (openIfElse)
		{
			string text3 = "109047";
			Debug.Log(text3);
		}
		else
		{
			int num9 = Random.Range(0, 100);
			Debug.Log(num9);
		}
		return 0L;
	}

	/// <summary>
	/// Three for blocks use this value; a count of zero or less makes them log nothing.
	/// </summary>
	public static int forLoopCycleCount = 1000;

	public static bool openForLoop = true;

	public static bool openWhile = true;

	public static bool openIfElse = true;

	public static int whileLoopCycleCount = 1000;
}
