/*
 * Emits log lines in a set order and returns default(Vector3), the zero vector. Each block is
 * gated by a static flag, and loop bodies repeat as many times as the static counts say.
 */
using UnityEngine;
public static class E2351655Q4846945
{
public static Vector3 R2179962C8019566BTZBHGMVDJHL()
{
// With the defaults seven loops log 1000 lines each and three if/else blocks log one each, 7003
// lines per call.
if (openForLoop)
{
for (int i = 0; i < forLoopCycleCount; i++)
{
Debug.Log(399462);
}
}
if (openForLoop)
{
for (int i = 0; i < forLoopCycleCount; i++)
{
// Values are 0 to 99, as Unity's integer Random.Range excludes its upper bound.
int value = Random.Range(0, 100);
Debug.Log(value);
}
}
if (openIfElse)
{
string message = "4627";
Debug.Log(message);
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
if (openWhile)
{
int i = 0;
while (i < whileLoopCycleCount)
{
Debug.Log(908443);
i++;
}
}
if (openForLoop)
{
for (int i = 0; i < forLoopCycleCount; i++)
{
Debug.Log(982538);
}
}
if (openIfElse)
{
string message = "130022";
Debug.Log(message);
}
else
{
Debug.Log(755516);
}
if (openWhile)
{
int i = 0;
while (i < whileLoopCycleCount)
{
string message = "472624";
Debug.Log(message);
i++;
}
}
if (openWhile)
{
int i = 0;
while (i < whileLoopCycleCount)
{
string message = "923979";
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
return default(Vector3);
}
public static int forLoopCycleCount = 1000;
public static bool openForLoop = true;
public static bool openWhile = true;
public static bool openIfElse = true;
public static int whileLoopCycleCount = 1000;
}
