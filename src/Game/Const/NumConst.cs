namespace Game.Const
{
    /// <summary>
    /// 数值常量
    /// </summary>
    public static class NumConst
    {
        /// <summary>
        /// Movement per frame (world units) below which a dragged character's limbs don't swing.
        /// </summary>
        public const float ANIM_SPEED_CONDITION = 0.02f;
        /// <summary>
        /// Seconds between two blinks, chosen between LOW and HIGH.
        /// </summary>
        public const float BLINK_TIME_LOW = 2f;
        public const float BLINK_TIME_HIGH = 6f;
    }
}
