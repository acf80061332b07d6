namespace Game.Core
{
    /// <summary>
    /// 全局事件: one shared EventObject that any part of the game binds to and fires on.
    /// </summary>
    public static class GlobalEventSystem
    {
        public static bool Bind(string eventName, EventObjectHandler handler)
        {
            return Singleton<EventObject>.Instance.Bind(eventName, handler);
        }

        public static bool Fire(BaseEvent evt)
        {
            return Singleton<EventObject>.Instance.Fire(evt);
        }
    }
}
