using UnityEngine;
/// <summary>
/// Sends messages and random numbers to the Unity console and returns null. Three public static
/// flags choose which blocks run and two public static counts set loop lengths, so any caller that
/// changes them alters every later call.
/// </summary>
public static class N5595800R7374416
{
public static string V6761431W6638068QNWMXWP()
{
// Each if/else writes one line either way. With the defaults eight loops add 1000 lines each, 8002
// lines in total.
if (openIfElse)
{
Debug.Log(570117);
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
string message = "604765";
Debug.Log(message);
}
}
if (openForLoop)
{
for (int i = 0; i < forLoopCycleCount; i++)
{
string message = "727432";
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
int value = Random.Range(0, 100);
Debug.Log(value);
}
if (openWhile)
{
int i = 0;
while (i < whileLoopCycleCount)
{
string message = "278556";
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
string message = "718199";
Debug.Log(message);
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
return null;
}
/// <summary>
/// Loops whose count is zero or negative log nothing.
/// </summary>
public static int forLoopCycleCount = 1000;
public static bool openForLoop = true;
public static bool openWhile = true;
public static bool openIfElse = true;
public static int whileLoopCycleCount = 1000;
}
