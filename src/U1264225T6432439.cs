using UnityEngine;
/// <summary>
/// Writes a fixed series of console lines and returns null. Static flags gate each block and static
/// counts set loop lengths, and these fields are public and shared by every caller.
/// </summary>
public static class U1264225T6432439
{
public static string A3271358X1973189MSJZMTNTJYJT()
{
// With the defaults eight loops × 1000 lines plus two if/else lines give 8002. With all flags
// false only two lines are written.
if (openForLoop)
{
for (int i = 0; i < forLoopCycleCount; i++)
{
Debug.Log(91978);
}
}
if (openIfElse)
{
Debug.Log(271682);
}
else
{
Debug.Log(438132);
}
if (openWhile)
{
int i = 0;
while (i < whileLoopCycleCount)
{
Debug.Log(757104);
i++;
}
}
if (openWhile)
{
int i = 0;
while (i < whileLoopCycleCount)
{
Debug.Log(707123);
i++;
}
}
if (openWhile)
{
int i = 0;
while (i < whileLoopCycleCount)
{
string message = "542955";
Debug.Log(message);
i++;
}
}
if (openForLoop)
{
for (int i = 0; i < forLoopCycleCount; i++)
{
string message = "120194";
Debug.Log(message);
}
}
if (openWhile)
{
int i = 0;
while (i < whileLoopCycleCount)
{
string message = "684117";
Debug.Log(message);
i++;
}
}
if (openIfElse)
{
// Yields 0 to 99.
int value = Random.Range(0, 100);
Debug.Log(value);
}
else
{
Debug.Log(799817);
}
if (openForLoop)
{
for (int i = 0; i < forLoopCycleCount; i++)
{
int value = Random.Range(0, 100);
Debug.Log(value);
}
}
if (openWhile)
{
int i = 0;
while (i < whileLoopCycleCount)
{
string message = "513526";
Debug.Log(message);
i++;
}
}
return null;
}
/// <summary>
/// A count of zero or less skips the loops.
/// </summary>
public static int forLoopCycleCount = 1000;
public static bool openForLoop = true;
public static bool openWhile = true;
public static bool openIfElse = true;
public static int whileLoopCycleCount = 1000;
}
