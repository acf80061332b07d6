using Game.Core;
using Store;

namespace Game.Manager
{
    /// <summary>
    /// 内购管理器: buys or restores the one "unlock all" product through the store and fires
    /// "game.purchasing_result" with the store's answer.
    /// </summary>
    public class PurchasingManager : Singleton<PurchasingManager>
    {
        public const string PRODUCT_ID = "unlock_all";

        public void Buy()
        {
            GlobalEventSystem.Fire(new BaseEvent("game.purchasing_result", AppStore.Buy(PRODUCT_ID)));
        }

        public void Restore()
        {
            GlobalEventSystem.Fire(new BaseEvent("game.purchasing_result", AppStore.Restore(PRODUCT_ID)));
        }
    }
}
