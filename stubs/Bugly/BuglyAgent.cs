// Stand-in of the crash-reporting service: it records that it was started and sends nothing.
public static class BuglyAgent
{
    public static string AppId { get; private set; }
    public static bool ExceptionHandlerEnabled { get; private set; }

    public static void InitWithAppId(string appId)
    {
        AppId = appId;
    }

    public static void EnableExceptionHandler()
    {
        ExceptionHandlerEnabled = true;
    }
}
