namespace Game.Core
{
    /// <summary>
    /// A named object with a life: Init after creation, Destroy at the end.
    /// </summary>
    public interface IObject
    {
    }
}
