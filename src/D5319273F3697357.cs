/*
 * Writes a sequence of Unity console messages, random numbers or constants, from one static
 * method. Its loops and branches are controlled by public static fields declared after it. The
 * default settings give 7003 lines per call: three for loops and four while loops of 1000 messages
 * each, plus three single if-else messages.
 */
using System;
using UnityEngine;

public static class D5319273F3697357
{
	/// <summary>
	/// Always returns null; it exists for its console output.
	/// </summary>
	public static object K1564352S8731587BBSMUQXDTFXZNN()
	{
		if (D5319273F3697357.openForLoop)
		{
			for (int i = 0; i < D5319273F3697357.forLoopCycleCount; i++)
			{
				Debug.Log("671527");
			}
		}
		if (D5319273F3697357.openWhile)
		{
			int j = 0;
			while (j < D5319273F3697357.whileLoopCycleCount)
			{
				Debug.Log("567135");
				j++;
			}
		}
		if (D5319273F3697357.openWhile)
		{
			int k = 0;
			while (k < D5319273F3697357.whileLoopCycleCount)
			{
				Debug.Log("521462");
				k++;
			}
		}
		if (D5319273F3697357.openIfElse)
		{
			Debug.Log(920083);
		}
		else
		{
			Debug.Log("595350");
		}
		if (D5319273F3697357.openForLoop)
		{
			for (int l = 0; l < D5319273F3697357.forLoopCycleCount; l++)
			{
				// The int overload of Random.Range excludes the maximum, so each value lies
				// between 0 and 99.
				Debug.Log(UnityEngine.Random.Range(0, 100));
			}
		}
		if (D5319273F3697357.openWhile)
		{
			int m = 0;
			while (m < D5319273F3697357.whileLoopCycleCount)
			{
				Debug.Log(78305);
				m++;
			}
		}
		if (D5319273F3697357.openWhile)
		{
			int n = 0;
			while (n < D5319273F3697357.whileLoopCycleCount)
			{
				Debug.Log(UnityEngine.Random.Range(0, 100));
				n++;
			}
		}
		if (D5319273F3697357.openIfElse)
		{
			Debug.Log(399417);
		}
		else
		{
			Debug.Log("770838");
		}
		if (D5319273F3697357.openForLoop)
		{
			for (int i = 0; i < D5319273F3697357.forLoopCycleCount; i++)
			{
				Debug.Log("563669");
			}
		}
		if (D5319273F3697357.openIfElse)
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

	public static bool openForLoop = true;

	public static bool openWhile = true;

	/// <summary>
	/// When false, each of the three if-else steps logs its else-branch value instead of the first
	/// one.
	/// </summary>
	public static bool openIfElse = true;

	/// <summary>
	/// Sets the length of all four while loops, which make up 4000 of the 7003 default lines.
	/// </summary>
	public static int whileLoopCycleCount = 1000;
}
