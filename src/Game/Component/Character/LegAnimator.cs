namespace Game.Component.Character
{
    /// <summary>
    /// 腿的动画器
    /// </summary>
    public class LegAnimator
    {

    }
}
