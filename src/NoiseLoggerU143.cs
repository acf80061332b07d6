using UnityEngine;

public static class NoiseLoggerU143
{
	/// <summary>
	/// With the defaults this writes 7003 lines: two while-loops, five for-loops and three if/else
	/// lines. It always returns null.
	/// </summary>
	public static string LogNoise()
	{
		if (openWhile)
		{
			int i = 0;
			while (i < whileLoopCycleCount)
			{
				// Random.Range(0, 100) yields 0 to 99.
				int num = Random.Range(0, 100);
				Debug.Log(num);
				i++;
			}
		}
		if (openIfElse)
		{
			string text = "239373";
			Debug.Log(text);
		}
		else
		{
			string text2 = "638042";
			Debug.Log(text2);
		}
		if (openForLoop)
		{
			// This is the first of five consecutive-style for blocks that share forLoopCycleCount.
			for (int j = 0; j < forLoopCycleCount; j++)
			{
				int num2 = Random.Range(0, 100);
				Debug.Log(num2);
			}
		}
		if (openForLoop)
		{
			for (int k = 0; k < forLoopCycleCount; k++)
			{
				string text3 = "182287";
				Debug.Log(text3);
			}
		}
		if (openIfElse)
		{
			Debug.Log(612342);
		}
		else
		{
			string text4 = "408562";
			Debug.Log(text4);
		}
		if (openForLoop)
		{
			for (int l = 0; l < forLoopCycleCount; l++)
			{
				string text5 = "707838";
				Debug.Log(text5);
			}
		}
		if (openForLoop)
		{
			for (int m = 0; m < forLoopCycleCount; m++)
			{
				string text6 = "204059";
				Debug.Log(text6);
			}
		}
		if (openForLoop)
		{
			for (int n = 0; n < forLoopCycleCount; n++)
			{
				int num3 = Random.Range(0, 100);
				Debug.Log(num3);
			}
		}
		if (openWhile)
		{
			int num4 = 0;
			while (num4 < whileLoopCycleCount)
			{
				string text7 = "476111";
				Debug.Log(text7);
				num4++;
			}
		}
		if (openIfElse)
		{
			Debug.Log(719495);
		}
		else
		{
			int num5 = Random.Range(0, 100);
			Debug.Log(num5);
		}
		return null;
	}

	/// <summary>
	/// Five for blocks use this value, so the default gives 5000 lines.
	/// </summary>
	public static int forLoopCycleCount = 1000;

	public static bool openForLoop = true;

	public static bool openWhile = true;

	public static bool openIfElse = true;

	public static int whileLoopCycleCount = 1000;
}
