using UnityEngine;

public static class NoiseLoggerW84
{
	/// <summary>
	/// With the defaults this writes 5005 lines: three for-loops, two while-loops and five if/else
	/// lines. It always returns 0L.
	/// </summary>
	public static long LogNoise()
	{
		if (openForLoop)
		{
			for (int i = 0; i < forLoopCycleCount; i++)
			{
				// The int overload gives 0 to 99; 100 is never returned.
				int num = Random.Range(0, 100);
				Debug.Log(num);
			}
		}
		if (openIfElse)
		{
			string text = "74291";
			Debug.Log(text);
		}
		else
		{
			int num2 = Random.Range(0, 100);
			Debug.Log(num2);
		}
		if (openIfElse)
		{
			// Both branches log a random 0–99, so the switch does not change the output here.
			int num3 = Random.Range(0, 100);
			Debug.Log(num3);
		}
		else
		{
			int num4 = Random.Range(0, 100);
			Debug.Log(num4);
		}
		if (openWhile)
		{
			int num5 = 0;
			while (num5 < whileLoopCycleCount)
			{
				string text2 = "606421";
				Debug.Log(text2);
				num5++;
			}
		}
		if (openForLoop)
		{
			for (int j = 0; j < forLoopCycleCount; j++)
			{
				string text3 = "509715";
				Debug.Log(text3);
			}
		}
		if (openForLoop)
		{
			for (int k = 0; k < forLoopCycleCount; k++)
			{
				Debug.Log(604396);
			}
		}
		if (openIfElse)
		{
			string text4 = "343663";
			Debug.Log(text4);
		}
		else
		{
			Debug.Log(698814);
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
		if (openIfElse)
		{
			Debug.Log(986046);
		}
		else
		{
			int num8 = Random.Range(0, 100);
			Debug.Log(num8);
		}
		if (openIfElse)
		{
			Debug.Log(73050);
		}
		else
		{
			Debug.Log(879580);
		}
		return 0L;
	}

	/// <summary>
	/// Three for blocks use this; a count of zero or less skips them.
	/// </summary>
	public static int forLoopCycleCount = 1000;

	public static bool openForLoop = true;

	public static bool openWhile = true;

	public static bool openIfElse = true;

	public static int whileLoopCycleCount = 1000;
}
