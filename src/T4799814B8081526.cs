using UnityEngine;
/// <summary>
/// Writes a sequence of console messages and random values, then returns null. Three public static
/// flags enable blocks and two public static counts fix loop lengths, and being static they are
/// shared by all callers.
/// </summary>
public static class T4799814B8081526
{
public static string N417116Q3845141TAGAUKONGQNT()
{
// With the defaults eight loops log 1000 lines each and two if/else blocks log one each, 8002
// lines. If all flags are false only those two lines remain.
if (openForLoop)
{
for (int i = 0; i < forLoopCycleCount; i++)
{
// Values range from 0 to 99, since the int overload excludes 100.
int value = Random.Range(0, 100);
Debug.Log(value);
}
}
if (openForLoop)
{
for (int i = 0; i < forLoopCycleCount; i++)
{
Debug.Log(742880);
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
string message = "427873";
Debug.Log(message);
}
}
if (openIfElse)
{
string message = "319848";
Debug.Log(message);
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
string message = "839118";
Debug.Log(message);
}
}
if (openIfElse)
{
int value = Random.Range(0, 100);
Debug.Log(value);
}
else
{
string message = "930348";
Debug.Log(message);
}
if (openWhile)
{
int i = 0;
while (i < whileLoopCycleCount)
{
string message = "797117";
Debug.Log(message);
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
if (openWhile)
{
int i = 0;
while (i < whileLoopCycleCount)
{
Debug.Log(919602);
i++;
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
