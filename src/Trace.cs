/*
 * Wraps Unity's Debug logging so every call is dropped unless BasicScript.ClientConfig.showLog is
 * true. Three single-argument methods log identically, while Log, LogWarning and LogError also
 * forward an optional context object.
 */
using BasicScript;
using UnityEngine;

public class Trace
{
    /// <summary>
    /// Behaves exactly like OBVOLIX and like Log without a context.
    /// </summary>
    public static void DRADATIA(object message)
    {
        // showLog is read on each call, so changing it takes effect from the next message.
        if (BasicScript.ClientConfig.showLog)
        {
            Debug.Log(message);
        }
    }
    public static void XHJ(object message)
    {
        if (BasicScript.ClientConfig.showLog)
        {
            Debug.Log(message);
        }
    }
    public static void OBVOLIX(object message)
    {
        if (BasicScript.ClientConfig.showLog)
        {
            Debug.Log(message);
        }
    }
    /// <summary>
    /// The context defaults to null, which passes no object to Debug.Log.
    /// </summary>
    public static void Log(object message, UnityEngine.Object context = null)
    {
        if (BasicScript.ClientConfig.showLog)
        {
            Debug.Log(message, context);
        }
    }
    public static void LogWarning(object message, UnityEngine.Object context = null)
    {
        if (BasicScript.ClientConfig.showLog)
        {
            Debug.LogWarning(message, context);
        }
    }
    public static void LogError(object message, UnityEngine.Object context = null)
    {
        if (BasicScript.ClientConfig.showLog)
        {
            Debug.LogError(message, context);
        }
    }
}
