using Game.Core;
using Game.Main.View;
using UnityEngine;

namespace Game.Component
{
    /// <summary>
    /// 食物: food to eat, or to drop into a juicer, which makes juice of its colour (itemData.color).
    /// </summary>
    public class FoodItem : BaseItem
    {
        public Color GetJuicerColor()
        {
            return itemData.color;
        }

        protected override void CheckColls()
        {
            for (int i = 0; i < itemColls.Count; i++)
            {
                JuicerItem juicer = itemColls[i].item as JuicerItem;
                if (juicer != null)
                {
                    juicer.MakeJuice(this);
                    Singleton<Scene>.Instance.RemoveItem(this);
                    return;
                }
            }
            base.CheckColls();
        }
    }
}
