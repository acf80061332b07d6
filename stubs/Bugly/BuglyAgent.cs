// Stand-in of the crash-reporting service: it is started and sends nothing.
public static class BuglyAgent
{
    public static void InitWithAppId(string appId)
    {
    }

    public static void EnableExceptionHandler()
    {
    }
}
