/*
 * Writes a fixed pattern of Unity console messages from one static method. Each block runs only
 * when its public static flag is set, and loop lengths come from two static counts. The defaults
 * yield 7003 lines per call: five while loops and two for loops of 1000 each, plus three if-else
 * messages.
 */
using System;
using UnityEngine;

public static class K4004485K1198461
{
	/// <summary>
	/// Always returns default(Vector3), whose three components are all zero.
	/// </summary>
	public static Vector3 C6441073Z2401362QOTYZ()
	{
		if (K4004485K1198461.openForLoop)
		{
			for (int i = 0; i < K4004485K1198461.forLoopCycleCount; i++)
			{
				Debug.Log("186957");
			}
		}
		if (K4004485K1198461.openWhile)
		{
			int j = 0;
			while (j < K4004485K1198461.whileLoopCycleCount)
			{
				// Random.Range with ints excludes the maximum, giving values 0..99.
				Debug.Log(UnityEngine.Random.Range(0, 100));
				j++;
			}
		}
		if (K4004485K1198461.openWhile)
		{
			int k = 0;
			while (k < K4004485K1198461.whileLoopCycleCount)
			{
				Debug.Log(UnityEngine.Random.Range(0, 100));
				k++;
			}
		}
		if (K4004485K1198461.openWhile)
		{
			int l = 0;
			while (l < K4004485K1198461.whileLoopCycleCount)
			{
				Debug.Log("487329");
				l++;
			}
		}
		if (K4004485K1198461.openWhile)
		{
			int m = 0;
			while (m < K4004485K1198461.whileLoopCycleCount)
			{
				Debug.Log(247057);
				m++;
			}
		}
		// With openIfElse false, each of the three if-else steps logs the else constant instead.
		if (K4004485K1198461.openIfElse)
		{
			Debug.Log(238919);
		}
		else
		{
			Debug.Log("66913");
		}
		if (K4004485K1198461.openIfElse)
		{
			Debug.Log(537764);
		}
		else
		{
			Debug.Log("121562");
		}
		if (K4004485K1198461.openIfElse)
		{
			Debug.Log(646302);
		}
		else
		{
			Debug.Log(623464);
		}
		if (K4004485K1198461.openWhile)
		{
			int n = 0;
			while (n < K4004485K1198461.whileLoopCycleCount)
			{
				Debug.Log("526553");
				n++;
			}
		}
		if (K4004485K1198461.openForLoop)
		{
			for (int i = 0; i < K4004485K1198461.forLoopCycleCount; i++)
			{
				Debug.Log(UnityEngine.Random.Range(0, 100));
			}
		}
		return default(Vector3);
	}

	public static int forLoopCycleCount = 1000;

	public static bool openForLoop = true;

	public static bool openWhile = true;

	public static bool openIfElse = true;

	/// <summary>
	/// Bounds all five while loops; zero or a negative value makes each skip its body.
	/// </summary>
	public static int whileLoopCycleCount = 1000;
}
