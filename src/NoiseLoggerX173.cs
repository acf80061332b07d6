using UnityEngine;

public static class NoiseLoggerX173
{
	/// <summary>
	/// With the defaults this writes 8002 lines: three while-loops, five for-loops and two if/else
	/// lines. It always returns 0.
	/// </summary>
	public static int LogNoise()
	{
		if (openWhile)
		{
			int num = 0;
			while (num < whileLoopCycleCount)
			{
				string text = "721331";
				Debug.Log(text);
				num++;
			}
		}
		if (openForLoop)
		{
			// This is one of five for blocks here, so forLoopCycleCount has five times its value
			// in lines.
			for (int i = 0; i < forLoopCycleCount; i++)
			{
				int num2 = Random.Range(0, 100);
				Debug.Log(num2);
			}
		}
		if (openWhile)
		{
			int num3 = 0;
			while (num3 < whileLoopCycleCount)
			{
				int num4 = Random.Range(0, 100);
				Debug.Log(num4);
				num3++;
			}
		}
		if (openIfElse)
		{
			Debug.Log(797099);
		}
		else
		{
			int num5 = Random.Range(0, 100);
			Debug.Log(num5);
		}
		if (openForLoop)
		{
			for (int j = 0; j < forLoopCycleCount; j++)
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
				Debug.Log(40919);
				num7++;
			}
		}
		if (openIfElse)
		{
			// Both branches log a random 0–99, so the switch does not change this step's output.
			int num8 = Random.Range(0, 100);
			Debug.Log(num8);
		}
		else
		{
			int num9 = Random.Range(0, 100);
			Debug.Log(num9);
		}
		if (openForLoop)
		{
			for (int k = 0; k < forLoopCycleCount; k++)
			{
				int num10 = Random.Range(0, 100);
				Debug.Log(num10);
			}
		}
		if (openForLoop)
		{
			for (int l = 0; l < forLoopCycleCount; l++)
			{
				string text2 = "939155";
				Debug.Log(text2);
			}
		}
		if (openForLoop)
		{
			for (int m = 0; m < forLoopCycleCount; m++)
			{
				string text3 = "995619";
				Debug.Log(text3);
			}
		}
		return 0;
	}

	/// <summary>
	/// Here 1000 × 5 blocks gives 5000 lines; zero or less gives none.
	/// </summary>
	public static int forLoopCycleCount = 1000;

	public static bool openForLoop = true;

	public static bool openWhile = true;

	public static bool openIfElse = true;

	public static int whileLoopCycleCount = 1000;
}
