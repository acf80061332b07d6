namespace Game.Main.Event
{
    /// <summary>
    /// 界面事件
    /// </summary>
    public static class ViewEvent
    {
        /// <summary>
        /// Fired by a view once it is shown.
        /// </summary>
        public const string VIEW_OPEN = "view.open";
    }
}
