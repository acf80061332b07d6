using UnityEngine;

public static class NoiseLoggerX216
{
	/// <summary>
	/// With the defaults this writes 4006 lines: six if/else lines, one while-loop and three
	/// for-loops of 1000. It always returns null.
	/// </summary>
	public static string LogNoise()
	{
		if (openIfElse)
		{
			Debug.Log(835455);
		}
		else
		{
			string text = "118736";
			Debug.Log(text);
		}
		if (openWhile)
		{
			int num = 0;
			// A count of zero or less skips this block.
			while (num < whileLoopCycleCount)
			{
				string text2 = "882021";
				Debug.Log(text2);
				num++;
			}
		}
		if (openIfElse)
		{
			Debug.Log(444575);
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
				int num3 = Random.Range(0, 100);
				Debug.Log(num3);
			}
		}
		if (openForLoop)
		{
			for (int j = 0; j < forLoopCycleCount; j++)
			{
				string text3 = "462652";
				Debug.Log(text3);
			}
		}
		if (openIfElse)
		{
			string text4 = "135163";
			Debug.Log(text4);
		}
		else
		{
			Debug.Log(617357);
		}
		if (openIfElse)
		{
			// Both branches log a random 0–99, so this line does not depend on the switch.
			int num4 = Random.Range(0, 100);
			Debug.Log(num4);
		}
		else
		{
			int num5 = Random.Range(0, 100);
			Debug.Log(num5);
		}
		if (openIfElse)
		{
			int num6 = Random.Range(0, 100);
			Debug.Log(num6);
		}
		else
		{
			int num7 = Random.Range(0, 100);
			Debug.Log(num7);
		}
		if (openIfElse)
		{
			Debug.Log(453583);
		}
		else
		{
			string text5 = "606187";
			Debug.Log(text5);
		}
		if (openForLoop)
		{
			for (int k = 0; k < forLoopCycleCount; k++)
			{
				Debug.Log(80701);
			}
		}
		return null;
	}

	/// <summary>
	/// Three for blocks read this value and give three lines per unit.
	/// </summary>
	public static int forLoopCycleCount = 1000;

	public static bool openForLoop = true;

	public static bool openWhile = true;

	public static bool openIfElse = true;

	public static int whileLoopCycleCount = 1000;
}
