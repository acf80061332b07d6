/*
 * Writes console messages and returns the zero vector from default(Vector3). The flags openWhile,
 * openForLoop and openIfElse switch blocks on, and the two cycle counts set how many lines each
 * loop writes. All five fields are public static and shared.
 */
using UnityEngine;
public static class F556671Q1020426
{
public static Vector3 H788296Z3873617MKGKC()
{
// The defaults yield six loops × 1000 plus four if/else lines, 6004 in all. With every flag false
// only the four else lines remain.
if (openWhile)
{
int i = 0;
while (i < whileLoopCycleCount)
{
Debug.Log(440559);
i++;
}
}
if (openWhile)
{
int i = 0;
while (i < whileLoopCycleCount)
{
string message = "856998";
Debug.Log(message);
i++;
}
}
if (openForLoop)
{
for (int i = 0; i < forLoopCycleCount; i++)
{
string message = "638772";
Debug.Log(message);
}
}
if (openIfElse)
{
string message = "189710";
Debug.Log(message);
}
else
{
int value = Random.Range(0, 100);
Debug.Log(value);
}
if (openIfElse)
{
// Draws 0 to 99, since the upper bound is excluded.
int value = Random.Range(0, 100);
Debug.Log(value);
}
else
{
string message = "741140";
Debug.Log(message);
}
if (openIfElse)
{
Debug.Log(781365);
}
else
{
Debug.Log(530270);
}
if (openIfElse)
{
int value = Random.Range(0, 100);
Debug.Log(value);
}
else
{
string message = "778640";
Debug.Log(message);
}
if (openWhile)
{
int i = 0;
while (i < whileLoopCycleCount)
{
string message = "497396";
Debug.Log(message);
i++;
}
}
if (openWhile)
{
int i = 0;
while (i < whileLoopCycleCount)
{
string message = "962328";
Debug.Log(message);
i++;
}
}
if (openWhile)
{
int i = 0;
while (i < whileLoopCycleCount)
{
string message = "116518";
Debug.Log(message);
i++;
}
}
return default(Vector3);
}
public static int forLoopCycleCount = 1000;
public static bool openForLoop = true;
public static bool openWhile = true;
public static bool openIfElse = true;
public static int whileLoopCycleCount = 1000;
}
