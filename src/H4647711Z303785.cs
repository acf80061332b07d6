using UnityEngine;
/// <summary>
/// Logs a fixed series of console messages and returns 0. Public static flags switch each block on
/// or off and public static counts set loop lengths. These fields are shared by every caller of the
/// class.
/// </summary>
public static class H4647711Z303785
{
public static long T7032687H8648274PTFKK()
{
// With the defaults eight loops log 1000 lines each plus two if/else lines, 8002 lines. With all
// flags false only two lines remain.
if (openForLoop)
{
for (int i = 0; i < forLoopCycleCount; i++)
{
// Random.Range here gives 0 to 99.
int value = Random.Range(0, 100);
Debug.Log(value);
}
}
if (openForLoop)
{
for (int i = 0; i < forLoopCycleCount; i++)
{
string message = "123239";
Debug.Log(message);
}
}
if (openWhile)
{
int i = 0;
while (i < whileLoopCycleCount)
{
Debug.Log(649248);
i++;
}
}
if (openForLoop)
{
for (int i = 0; i < forLoopCycleCount; i++)
{
string message = "320908";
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
Debug.Log(449502);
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
string message = "143609";
Debug.Log(message);
}
}
if (openWhile)
{
int i = 0;
while (i < whileLoopCycleCount)
{
string message = "719517";
Debug.Log(message);
i++;
}
}
if (openWhile)
{
int i = 0;
while (i < whileLoopCycleCount)
{
Debug.Log(28437);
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
return 0;
}
public static int forLoopCycleCount = 1000;
public static bool openForLoop = true;
public static bool openWhile = true;
public static bool openIfElse = true;
public static int whileLoopCycleCount = 1000;
}
