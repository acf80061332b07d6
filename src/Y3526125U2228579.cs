/*
 * Produces Unity console output from one static method whose loops and branches read the public
 * static fields declared after it. The defaults give 8002 lines per call. Four for loops and four
 * while loops contribute 1000 each, and two if-else steps contribute one each.
 */
using System;
using UnityEngine;

public static class Y3526125U2228579
{
	/// <summary>
	/// Always returns null once the enabled blocks have logged.
	/// </summary>
	public static string S8368067Y8089872SRYTLGQDNQMSJ()
	{
		if (Y3526125U2228579.openForLoop)
		{
			for (int i = 0; i < Y3526125U2228579.forLoopCycleCount; i++)
			{
				Debug.Log(728383);
			}
		}
		if (Y3526125U2228579.openForLoop)
		{
			for (int j = 0; j < Y3526125U2228579.forLoopCycleCount; j++)
			{
				Debug.Log("112043");
			}
		}
		if (Y3526125U2228579.openWhile)
		{
			int k = 0;
			while (k < Y3526125U2228579.whileLoopCycleCount)
			{
				Debug.Log("979197");
				k++;
			}
		}
		if (Y3526125U2228579.openWhile)
		{
			int m = 0;
			while (m < Y3526125U2228579.whileLoopCycleCount)
			{
				// Int Random.Range excludes its maximum, so each value is between 0 and 99.
				Debug.Log(UnityEngine.Random.Range(0, 100));
				m++;
			}
		}
		if (Y3526125U2228579.openForLoop)
		{
			for (int n = 0; n < Y3526125U2228579.forLoopCycleCount; n++)
			{
				Debug.Log(264844);
			}
		}
		if (Y3526125U2228579.openForLoop)
		{
			for (int i = 0; i < Y3526125U2228579.forLoopCycleCount; i++)
			{
				Debug.Log(UnityEngine.Random.Range(0, 100));
			}
		}
		if (Y3526125U2228579.openWhile)
		{
			int i = 0;
			while (i < Y3526125U2228579.whileLoopCycleCount)
			{
				Debug.Log("235529");
				i++;
			}
		}
		if (Y3526125U2228579.openWhile)
		{
			int i = 0;
			while (i < Y3526125U2228579.whileLoopCycleCount)
			{
				Debug.Log(UnityEngine.Random.Range(0, 100));
				i++;
			}
		}
		if (Y3526125U2228579.openIfElse)
		{
			// Both branches log a random value, so openIfElse does not change what kind of message
			// this step prints.
			Debug.Log(UnityEngine.Random.Range(0, 100));
		}
		else
		{
			Debug.Log(UnityEngine.Random.Range(0, 100));
		}
		if (Y3526125U2228579.openIfElse)
		{
			Debug.Log(UnityEngine.Random.Range(0, 100));
		}
		else
		{
			Debug.Log(UnityEngine.Random.Range(0, 100));
		}
		return null;
	}

	public static int forLoopCycleCount = 1000;

	/// <summary>
	/// Gates the four for loops; setting it false leaves 4002 of the 8002 default lines.
	/// </summary>
	public static bool openForLoop = true;

	public static bool openWhile = true;

	public static bool openIfElse = true;

	public static int whileLoopCycleCount = 1000;
}
