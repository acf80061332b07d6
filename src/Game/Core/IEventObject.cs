namespace Game.Core
{
    /// <summary>
    /// An object that handlers bind to by event name and that fires those events.
    /// </summary>
    public interface IEventObject
    {
    }
}
