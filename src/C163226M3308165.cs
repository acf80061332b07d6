using UnityEngine;
/// <summary>
/// Writes console lines in ten gated blocks and returns null. The openForLoop, openWhile and
/// openIfElse flags pick which blocks run, and forLoopCycleCount and whileLoopCycleCount set loop
/// lengths. These fields are static, so a change affects later calls everywhere.
/// </summary>
public static class C163226M3308165
{
public static object E5742397V2355861OVKCINEZCL()
{
// The defaults give eight loops of 1000 lines plus two if/else lines, 8002 lines in all.
if (openForLoop)
{
for (int i = 0; i < forLoopCycleCount; i++)
{
// Random.Range(0, 100) on ints yields 0 to 99.
int value = Random.Range(0, 100);
Debug.Log(value);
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
string message = "676940";
Debug.Log(message);
}
}
if (openWhile)
{
int i = 0;
while (i < whileLoopCycleCount)
{
Debug.Log(337352);
i++;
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
if (openForLoop)
{
for (int i = 0; i < forLoopCycleCount; i++)
{
string message = "320867";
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
Debug.Log(13165);
}
else
{
Debug.Log(890958);
}
if (openWhile)
{
int i = 0;
while (i < whileLoopCycleCount)
{
Debug.Log(927134);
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
string message = "76322";
Debug.Log(message);
}
return null;
}
public static int forLoopCycleCount = 1000;
public static bool openForLoop = true;
public static bool openWhile = true;
public static bool openIfElse = true;
public static int whileLoopCycleCount = 1000;
}
