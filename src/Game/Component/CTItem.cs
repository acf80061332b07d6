namespace Game.Component
{
    /// <summary>
    /// CT机: the CT scanner that the CT bed runs.
    /// </summary>
    public class CTItem : MachineItem
    {
    }
}
