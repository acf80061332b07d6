namespace Game.Component
{
    /// <summary>
    /// 心电图机: the heart monitor that the drip's bracelet runs.
    /// </summary>
    public class OperationECGItem : MachineItem
    {
    }
}
