/*
 * Routes messages to Unity's Debug.Log, LogError or LogWarning behind static switches. Each short
 * overload forwards with a null context, and the context overloads return early unless EnableLog
 * is true. They append a stack trace when either the global flag or the per-call flag is set.
 */
using UnityEngine;

public class Debuger:MonoBehaviour
{
    public static bool EnableLog = false;
    /// <summary>
    /// This applies to all three severities. A caller's stackTrace argument can add a trace to one
    /// call but cannot suppress it while this is true.
    /// </summary>
    public static bool EnbaleLogStackTracse = false;
    
    public static void Log(object message, bool stackTrace = false)
    {
        Log(message, null,stackTrace);
    }

    public static void Log(object message,  Object context, bool stackTrace = false)
    {
        if (!EnableLog)
            return;

        if (EnbaleLogStackTracse || stackTrace)
            message = message + "\n" + new System.Diagnostics.StackTrace(true).ToString();

        Debug.Log( message, context);
    }

    public static void LogError(object message, bool stackTrace = false)
    {
        LogError(message, null, stackTrace);
    }

    public static void LogError(object message, Object context, bool stackTrace = false)
    {
        if (!EnableLog)
            return;

        if (EnbaleLogStackTracse || stackTrace)
            message = message + "\n" + new System.Diagnostics.StackTrace(true).ToString();

        Debug.LogError(message, context);
    }

    public static void LogWarning(object message, bool stackTrace = false)
    {
        LogWarning(message, null, stackTrace);
    }

    public static void LogWarning(object message, Object context, bool stackTrace = false)
    {
        if (!EnableLog)
            return;

        if (EnbaleLogStackTracse || stackTrace)
            message = message + "\n" + new System.Diagnostics.StackTrace(true).ToString();
        Debug.LogWarning(message, context);
    }

}
