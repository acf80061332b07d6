/*
 * Logs a fixed run of console messages and returns default(Vector3), the zero vector. Three public
 * static flags turn blocks on or off and two public static counts set loop lengths, and these
 * fields are shared across every call.
 */
using UnityEngine;
public static class W649912P1136207
{
public static Vector3 T5740212J7864267ZLGWTBVRC()
{
// With the defaults six loops log 1000 lines each and four if/else blocks log one each, 6004
// lines. With all flags false only the four else lines are written.
if (openWhile)
{
int i = 0;
while (i < whileLoopCycleCount)
{
// Random.Range(0, 100) on ints gives 0 to 99.
int value = Random.Range(0, 100);
Debug.Log(value);
i++;
}
}
if (openIfElse)
{
int value = Random.Range(0, 100);
Debug.Log(value);
}
else
{
string message = "237616";
Debug.Log(message);
}
if (openIfElse)
{
string message = "786264";
Debug.Log(message);
}
else
{
string message = "506799";
Debug.Log(message);
}
if (openIfElse)
{
Debug.Log(598736);
}
else
{
Debug.Log(310239);
}
if (openIfElse)
{
int value = Random.Range(0, 100);
Debug.Log(value);
}
else
{
int value = Random.Range(0, 100);
Debug.Log(value);
}
if (openWhile)
{
int i = 0;
while (i < whileLoopCycleCount)
{
string message = "161144";
Debug.Log(message);
i++;
}
}
if (openWhile)
{
int i = 0;
while (i < whileLoopCycleCount)
{
string message = "935421";
Debug.Log(message);
i++;
}
}
if (openWhile)
{
int i = 0;
while (i < whileLoopCycleCount)
{
string message = "787338";
Debug.Log(message);
i++;
}
}
if (openForLoop)
{
for (int i = 0; i < forLoopCycleCount; i++)
{
string message = "805758";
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
return default(Vector3);
}
public static int forLoopCycleCount = 1000;
public static bool openForLoop = true;
public static bool openWhile = true;
public static bool openIfElse = true;
public static int whileLoopCycleCount = 1000;
}
