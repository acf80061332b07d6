using Game.Core;
using Game.Manager;

namespace Game.Component
{
    /// <summary>
    /// 收银机: a card swiped on it gives the till's sound (its first click sound).
    /// </summary>
    public class POSItem : BaseItem
    {
        public void SwipingCard()
        {
            if (itemData.clickSound != null && itemData.clickSound.Length > 0)
            {
                Singleton<AudioManager>.Instance.PlaySound(itemData.clickSound[0]);
            }
        }
    }
}
