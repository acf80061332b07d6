using UnityEngine;
/// <summary>
/// Logs a fixed mix of messages to the console and returns 0. Static flags gate each block and
/// static counts set how long the loops run, and these fields are shared across callers.
/// </summary>
public static class N5927392A7324864
{
public static long M4237278T6338286CQSIKNWA()
{
// Five if/else blocks log one line each whichever branch runs. Five loops add 1000 lines each by
// default, so a call logs 5005 lines.
if (openIfElse)
{
Debug.Log(509607);
}
else
{
Debug.Log(759597);
}
if (openIfElse)
{
Debug.Log(917261);
}
else
{
string message = "714079";
Debug.Log(message);
}
if (openWhile)
{
int i = 0;
while (i < whileLoopCycleCount)
{
string message = "177339";
Debug.Log(message);
i++;
}
}
if (openIfElse)
{
string message = "189927";
Debug.Log(message);
}
else
{
Debug.Log(171891);
}
if (openForLoop)
{
for (int i = 0; i < forLoopCycleCount; i++)
{
Debug.Log(33216);
}
}
if (openWhile)
{
int i = 0;
while (i < whileLoopCycleCount)
{
// Yields 0 to 99 inclusive.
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
string message = "65787";
Debug.Log(message);
i++;
}
}
if (openWhile)
{
int i = 0;
while (i < whileLoopCycleCount)
{
Debug.Log(524869);
i++;
}
}
if (openIfElse)
{
string message = "614854";
Debug.Log(message);
}
else
{
int value = Random.Range(0, 100);
Debug.Log(value);
}
if (openIfElse)
{
string message = "347954";
Debug.Log(message);
}
else
{
int value = Random.Range(0, 100);
Debug.Log(value);
}
return 0;
}
public static int forLoopCycleCount = 1000;
public static bool openForLoop = true;
public static bool openWhile = true;
public static bool openIfElse = true;
public static int whileLoopCycleCount = 1000;
}
