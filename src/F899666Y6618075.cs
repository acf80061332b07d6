using UnityEngine;
/// <summary>
/// Logs a series of messages and random numbers and returns null. Static flags decide which blocks
/// run and static counts decide loop lengths. Since these fields are shared, one caller's change
/// reaches every later call.
/// </summary>
public static class F899666Y6618075
{
public static object V7016280D6701554TEPVSRMGNFBMG()
{
// By default seven loops log 1000 lines each and three if/else blocks log one each, 7003 lines.
if (openForLoop)
{
for (int i = 0; i < forLoopCycleCount; i++)
{
Debug.Log(892684);
}
}
if (openIfElse)
{
Debug.Log(433487);
}
else
{
Debug.Log(114964);
}
if (openForLoop)
{
for (int i = 0; i < forLoopCycleCount; i++)
{
string message = "849465";
Debug.Log(message);
}
}
if (openForLoop)
{
for (int i = 0; i < forLoopCycleCount; i++)
{
Debug.Log(553547);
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
if (openIfElse)
{
int value = Random.Range(0, 100);
Debug.Log(value);
}
else
{
string message = "504166";
Debug.Log(message);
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
string message = "245804";
Debug.Log(message);
i++;
}
}
if (openForLoop)
{
for (int i = 0; i < forLoopCycleCount; i++)
{
Debug.Log(284257);
}
}
if (openIfElse)
{
Debug.Log(427368);
}
else
{
string message = "259127";
Debug.Log(message);
}
return null;
}
/// <summary>
/// A count of 0 or less makes each loop log nothing.
/// </summary>
public static int forLoopCycleCount = 1000;
public static bool openForLoop = true;
public static bool openWhile = true;
public static bool openIfElse = true;
public static int whileLoopCycleCount = 1000;
}
