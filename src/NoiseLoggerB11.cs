using UnityEngine;

/// <summary>
/// Each class holds its own copies of the switches and counts, so setting them here changes only
/// this class.
/// </summary>
public static class NoiseLoggerB11
{
	/// <summary>
	/// With the defaults this writes 5005 lines: five single if/else lines plus five loops of 1000.
	/// The returned value is always the zero vector.
	/// </summary>
	public static Vector3 LogNoise()
	{
		if (openIfElse)
		{
			string text = "12759";
			Debug.Log(text);
		}
		else
		{
			// The int overload excludes the upper bound, so this logs 0 to 99.
			int num = Random.Range(0, 100);
			Debug.Log(num);
		}
		if (openIfElse)
		{
			int num2 = Random.Range(0, 100);
			Debug.Log(num2);
		}
		else
		{
			string text2 = "730752";
			Debug.Log(text2);
		}
		if (openWhile)
		{
			int num3 = 0;
			// A count of zero or less skips the loop and logs nothing.
			while (num3 < whileLoopCycleCount)
			{
				string text3 = "414244";
				Debug.Log(text3);
				num3++;
			}
		}
		if (openForLoop)
		{
			for (int i = 0; i < forLoopCycleCount; i++)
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
		if (openIfElse)
		{
			int num7 = Random.Range(0, 100);
			Debug.Log(num7);
		}
		else
		{
			Debug.Log(451371);
		}
		if (openForLoop)
		{
			for (int j = 0; j < forLoopCycleCount; j++)
			{
				string text4 = "334599";
				Debug.Log(text4);
			}
		}
		if (openIfElse)
		{
			int num8 = Random.Range(0, 100);
			Debug.Log(num8);
		}
		else
		{
			Debug.Log(40232);
		}
		if (openIfElse)
		{
			int num9 = Random.Range(0, 100);
			Debug.Log(num9);
		}
		else
		{
			int num10 = Random.Range(0, 100);
			Debug.Log(num10);
		}
		if (openForLoop)
		{
			for (int k = 0; k < forLoopCycleCount; k++)
			{
				string text5 = "375720";
				Debug.Log(text5);
			}
		}
		return default(Vector3);
	}

	/// <summary>
	/// This sets the length of each for-loop block; three blocks here give 3000 lines.
	/// </summary>
	public static int forLoopCycleCount = 1000;

	public static bool openForLoop = true;

	public static bool openWhile = true;

	public static bool openIfElse = true;

	public static int whileLoopCycleCount = 1000;
}
