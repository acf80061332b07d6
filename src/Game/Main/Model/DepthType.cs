namespace Game.Main.Model
{
    /// <summary>
    /// 深度类型: where an attached item sits in depth against its parent (placeSortType in the config).
    /// </summary>
    public enum DepthType
    {
        Child,
        Front,
        Ahead,
        Back
    }
}
