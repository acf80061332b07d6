using UnityEngine;

public static class NoiseLoggerY162
{
	/// <summary>
	/// With the defaults this writes 4006 lines: six if/else lines and four while-loops of 1000. It
	/// always returns 0.
	/// </summary>
	public static int LogNoise()
	{
		if (openIfElse)
		{
			// Both branches log a random 0–99, so this step does not depend on the switch.
			int num = Random.Range(0, 100);
			Debug.Log(num);
		}
		else
		{
			int num2 = Random.Range(0, 100);
			Debug.Log(num2);
		}
		if (openIfElse)
		{
			Debug.Log(586706);
		}
		else
		{
			string text = "298378";
			Debug.Log(text);
		}
		if (openIfElse)
		{
			Debug.Log(519777);
		}
		else
		{
			Debug.Log(580980);
		}
		if (openWhile)
		{
			int num3 = 0;
			// Four while blocks use this count; zero or less skips all of them.
			while (num3 < whileLoopCycleCount)
			{
				Debug.Log(64281);
				num3++;
			}
		}
		if (openWhile)
		{
			int num4 = 0;
			while (num4 < whileLoopCycleCount)
			{
				Debug.Log(819295);
				num4++;
			}
		}
		if (openIfElse)
		{
			string text2 = "425518";
			Debug.Log(text2);
		}
		else
		{
			string text3 = "128523";
			Debug.Log(text3);
		}
		if (openWhile)
		{
			int num5 = 0;
			while (num5 < whileLoopCycleCount)
			{
				string text4 = "259224";
				Debug.Log(text4);
				num5++;
			}
		}
		if (openIfElse)
		{
			string text5 = "642451";
			Debug.Log(text5);
		}
		else
		{
			Debug.Log(571779);
		}
		if (openIfElse)
		{
			Debug.Log(480937);
		}
		else
		{
			int num6 = Random.Range(0, 100);
			Debug.Log(num6);
		}
		if (openWhile)
		{
			int num7 = 0;
			while (num7 < whileLoopCycleCount)
			{
				Debug.Log(603529);
				num7++;
			}
		}
		return 0;
	}

	/// <summary>
	/// This class has no for block, so this value and openForLoop do not affect LogNoise.
	/// </summary>
	public static int forLoopCycleCount = 1000;

	public static bool openForLoop = true;

	public static bool openWhile = true;

	public static bool openIfElse = true;

	public static int whileLoopCycleCount = 1000;
}
