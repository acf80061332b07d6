/*
 * Logs a fixed sequence of messages to the Unity console and returns 0. Which blocks run depends
 * on three static flags and two static loop counts that any caller can change between calls.
 */
using UnityEngine;
public static class E1465215Z3225969
{
public static long B9066919U7134233AYCYUAJD()
{
// Both branches of each if/else log one line, so the four such blocks add four lines whatever the
// flags. The six loops add 1000 each by default, giving 6004.
if (openIfElse)
{
string message = "661777";
Debug.Log(message);
}
else
{
Debug.Log(542459);
}
if (openWhile)
{
int i = 0;
while (i < whileLoopCycleCount)
{
Debug.Log(814167);
i++;
}
}
if (openWhile)
{
int i = 0;
while (i < whileLoopCycleCount)
{
string message = "555388";
Debug.Log(message);
i++;
}
}
if (openIfElse)
{
string message = "533527";
Debug.Log(message);
}
else
{
string message = "153676";
Debug.Log(message);
}
if (openIfElse)
{
int value = Random.Range(0, 100);
Debug.Log(value);
}
else
{
string message = "413576";
Debug.Log(message);
}
if (openForLoop)
{
for (int i = 0; i < forLoopCycleCount; i++)
{
string message = "167363";
Debug.Log(message);
}
}
if (openForLoop)
{
for (int i = 0; i < forLoopCycleCount; i++)
{
string message = "754643";
Debug.Log(message);
}
}
if (openForLoop)
{
for (int i = 0; i < forLoopCycleCount; i++)
{
string message = "726822";
Debug.Log(message);
}
}
if (openWhile)
{
int i = 0;
while (i < whileLoopCycleCount)
{
int value = Random.Range(0, 100);
Debug.Log(value);
i++;
}
}
if (openIfElse)
{
Debug.Log(57971);
}
else
{
Debug.Log(612262);
}
return 0;
}
/// <summary>
/// A count of zero or less makes the loops log nothing.
/// </summary>
public static int forLoopCycleCount = 1000;
public static bool openForLoop = true;
public static bool openWhile = true;
public static bool openIfElse = true;
public static int whileLoopCycleCount = 1000;
}
