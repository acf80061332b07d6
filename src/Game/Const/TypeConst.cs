namespace Game.Const
{
    /// <summary>
    /// 道具类型 (itemData.type)
    /// </summary>
    public static class TypeConst
    {
        /// <summary>
        /// A medicine: eating it cures a character.
        /// </summary>
        public const int ITEM = 2;
    }
}
