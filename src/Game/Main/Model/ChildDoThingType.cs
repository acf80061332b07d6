namespace Game.Main.Model
{
    /// <summary>
    /// What an attached item tells its parent it did.
    /// </summary>
    public enum ChildDoThingType
    {
        Eat
    }
}
