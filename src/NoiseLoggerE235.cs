using UnityEngine;

public static class NoiseLoggerE235
{
	/// <summary>
	/// With the defaults this writes 2008 lines: eight single if/else lines, one while-loop and one
	/// for-loop of 1000. It always returns null.
	/// </summary>
	public static object LogNoise()
	{
		if (openIfElse)
		{
			string text = "196647";
			Debug.Log(text);
		}
		else
		{
			// This branch runs only when openIfElse is false. One line is logged in either branch.
			Debug.Log(32043);
		}
		if (openIfElse)
		{
			int num = Random.Range(0, 100);
			Debug.Log(num);
		}
		else
		{
			Debug.Log(922978);
		}
		if (openIfElse)
		{
			Debug.Log(301917);
		}
		else
		{
			string text2 = "129476";
			Debug.Log(text2);
		}
		if (openIfElse)
		{
			string text3 = "485490";
			Debug.Log(text3);
		}
		else
		{
			int num2 = Random.Range(0, 100);
			Debug.Log(num2);
		}
		if (openWhile)
		{
			int num3 = 0;
			// A count of zero or less skips this loop.
			while (num3 < whileLoopCycleCount)
			{
				int num4 = Random.Range(0, 100);
				Debug.Log(num4);
				num3++;
			}
		}
		if (openForLoop)
		{
			for (int i = 0; i < forLoopCycleCount; i++)
			{
				string text4 = "935339";
				Debug.Log(text4);
			}
		}
		if (openIfElse)
		{
			int num5 = Random.Range(0, 100);
			Debug.Log(num5);
		}
		else
		{
			int num6 = Random.Range(0, 100);
			Debug.Log(num6);
		}
		if (openIfElse)
		{
			string text5 = "92252";
			Debug.Log(text5);
		}
		else
		{
			int num7 = Random.Range(0, 100);
			Debug.Log(num7);
		}
		if (openIfElse)
		{
			string text6 = "164377";
			Debug.Log(text6);
		}
		else
		{
			Debug.Log(680073);
		}
		if (openIfElse)
		{
			string text7 = "908517";
			Debug.Log(text7);
		}
		else
		{
			string text8 = "766394";
			Debug.Log(text8);
		}
		return null;
	}

	/// <summary>
	/// Only one for block uses this value, so it adds exactly that many lines.
	/// </summary>
	public static int forLoopCycleCount = 1000;

	public static bool openForLoop = true;

	public static bool openWhile = true;

	public static bool openIfElse = true;

	public static int whileLoopCycleCount = 1000;
}
