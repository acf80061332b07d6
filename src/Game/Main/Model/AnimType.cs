namespace Game.Main.Model
{
    /// <summary>
    /// 移动动画: what an item is doing on its own (standing, falling, sliding).
    /// </summary>
    public enum AnimType
    {
        Stand,
        Fall,
        Slide
    }
}
