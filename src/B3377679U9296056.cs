using UnityEngine;
/// <summary>
/// Logs a fixed run of console lines and returns default(Vector3), the zero vector. Three public
/// static flags gate the blocks and two counts size the loops, and all of them are shared by every
/// caller.
/// </summary>
public static class B3377679U9296056
{
public static Vector3 J3367637B7172398ZWLZTMTLYGCFG()
{
// With the defaults the nine loops log 1000 lines each and the one if/else logs one line, 9001
// lines in all. Turning every flag off leaves just that one line.
if (openForLoop)
{
for (int i = 0; i < forLoopCycleCount; i++)
{
Debug.Log(521037);
}
}
if (openIfElse)
{
Debug.Log(136851);
}
else
{
string message = "388771";
Debug.Log(message);
}
if (openWhile)
{
int i = 0;
while (i < whileLoopCycleCount)
{
string message = "159395";
Debug.Log(message);
i++;
}
}
if (openWhile)
{
int i = 0;
while (i < whileLoopCycleCount)
{
string message = "805506";
Debug.Log(message);
i++;
}
}
if (openForLoop)
{
for (int i = 0; i < forLoopCycleCount; i++)
{
Debug.Log(279466);
}
}
if (openWhile)
{
int i = 0;
while (i < whileLoopCycleCount)
{
Debug.Log(938585);
i++;
}
}
if (openForLoop)
{
for (int i = 0; i < forLoopCycleCount; i++)
{
string message = "267145";
Debug.Log(message);
}
}
if (openWhile)
{
int i = 0;
while (i < whileLoopCycleCount)
{
string message = "979317";
Debug.Log(message);
i++;
}
}
if (openForLoop)
{
for (int i = 0; i < forLoopCycleCount; i++)
{
Debug.Log(48335);
}
}
if (openWhile)
{
int i = 0;
while (i < whileLoopCycleCount)
{
string message = "610117";
Debug.Log(message);
i++;
}
}
return default(Vector3);
}
/// <summary>
/// A count of zero or less skips the loop bodies.
/// </summary>
public static int forLoopCycleCount = 1000;
public static bool openForLoop = true;
public static bool openWhile = true;
public static bool openIfElse = true;
public static int whileLoopCycleCount = 1000;
}
