/*
 * Event names a ResourceLoader fires; Scene counts either one as a finished load.
 */
namespace Game.Main.Event
{
    /// <summary>
    /// 加载事件
    /// </summary>
    public static class LoadEvent
    {
        public const string LOAD_COMPLETE = "load.complete";
        public const string LOAD_ERROR = "load.error";
    }
}
