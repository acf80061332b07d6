namespace Game.Component
{
    /// <summary>
    /// 连绳道具: an item held on a hose or cord (a squirt gun); it moves like any other item.
    /// </summary>
    public class LinkRopeItem : BaseItem
    {
    }
}
