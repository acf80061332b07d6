namespace Game.Main.View
{
    /// <summary>
    /// 购买界面: the controller keeps a place for it, but nothing opens it (OCPurchaseView is empty).
    /// </summary>
    public class PurchaseView
    {
    }
}
