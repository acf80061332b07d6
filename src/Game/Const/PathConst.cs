namespace Game.Const
{
    /// <summary>
    /// 路径: bundle paths of prefabs, as GamePoolManager and ResourceLoader take them.
    /// </summary>
    public static class PathConst
    {
        public const string EFFECT = "assets/prefab/effect/";
        public const string ITEM = "assets/prefab/item/";
        public const string MAP = "assets/prefab/map/";
        public const string UI = "assets/prefab/ui/";
        public const string SOUND = "assets/audio/sound";
    }
}
