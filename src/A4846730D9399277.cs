/*
 * Logs a fixed run of console lines and returns null. Public static flags, shared by all callers,
 * gate each block, and the two counts set how many times each for or while body runs.
 */
using UnityEngine;
public static class A4846730D9399277
{
public static object S7721775E3839445NENMYRI()
{
// Each if/else block logs exactly one line whichever branch runs. With the defaults that gives 5 ×
// 1000 loop lines plus 5 branch lines, 5005 in all.
if (openIfElse)
{
string message = "689658";
Debug.Log(message);
}
else
{
// Integer Random.Range excludes 100, giving 0 to 99.
int value = Random.Range(0, 100);
Debug.Log(value);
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
if (openForLoop)
{
for (int i = 0; i < forLoopCycleCount; i++)
{
Debug.Log(236938);
}
}
if (openIfElse)
{
Debug.Log(907427);
}
else
{
int value = Random.Range(0, 100);
Debug.Log(value);
}
if (openForLoop)
{
for (int i = 0; i < forLoopCycleCount; i++)
{
int value = Random.Range(0, 100);
Debug.Log(value);
}
}
if (openIfElse)
{
Debug.Log(746638);
}
else
{
string message = "294403";
Debug.Log(message);
}
if (openWhile)
{
int i = 0;
while (i < whileLoopCycleCount)
{
string message = "863207";
Debug.Log(message);
i++;
}
}
if (openForLoop)
{
for (int i = 0; i < forLoopCycleCount; i++)
{
int value = Random.Range(0, 100);
Debug.Log(value);
}
}
if (openForLoop)
{
for (int i = 0; i < forLoopCycleCount; i++)
{
Debug.Log(556201);
}
}
return null;
}
public static int forLoopCycleCount = 1000;
public static bool openForLoop = true;
public static bool openWhile = true;
public static bool openIfElse = true;
public static int whileLoopCycleCount = 1000;
}
