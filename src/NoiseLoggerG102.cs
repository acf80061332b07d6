using UnityEngine;

public static class NoiseLoggerG102
{
	/// <summary>
	/// With the defaults this writes 4006 lines: six if/else lines, two while-loops and two
	/// for-loops of 1000. It always returns 0.
	/// </summary>
	public static int LogNoise()
	{
		if (openIfElse)
		{
			Debug.Log(726982);
		}
		else
		{
			string text = "569447";
			Debug.Log(text);
		}
		if (openWhile)
		{
			int num = 0;
			// If this count is zero or less, both while blocks are skipped.
			while (num < whileLoopCycleCount)
			{
				string text2 = "47318";
				Debug.Log(text2);
				num++;
			}
		}
		if (openIfElse)
		{
			Debug.Log(239716);
		}
		else
		{
			int num2 = Random.Range(0, 100);
			Debug.Log(num2);
		}
		if (openForLoop)
		{
			for (int i = 0; i < forLoopCycleCount; i++)
			{
				// Random.Range with ints excludes 100, so values run from 0 to 99.
				int num3 = Random.Range(0, 100);
				Debug.Log(num3);
			}
		}
		if (openIfElse)
		{
			string text3 = "253693";
			Debug.Log(text3);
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
				string text4 = "695763";
				Debug.Log(text4);
				num5++;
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
			string text5 = "428926";
			Debug.Log(text5);
		}
		else
		{
			string text6 = "261745";
			Debug.Log(text6);
		}
		if (openIfElse)
		{
			int num6 = Random.Range(0, 100);
			Debug.Log(num6);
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
			int num7 = Random.Range(0, 100);
			Debug.Log(num7);
		}
		return 0;
	}

	/// <summary>
	/// Two for blocks read this value; each unit added gives two more lines.
	/// </summary>
	public static int forLoopCycleCount = 1000;

	public static bool openForLoop = true;

	public static bool openWhile = true;

	public static bool openIfElse = true;

	public static int whileLoopCycleCount = 1000;
}
