/*
 * A swim ring that accepts only items of script type 123 placed on it; anything else is refused
 * before the base placement rules are consulted.
 */
using Game.Component;
using Game.Core;
using Game.Main.Model;
using Game.Manager;
using UnityEngine;
using BasicScript;
using Game.XH;

namespace Game.Component
{
    /*
     * 游泳圈，下面只能放小管子
     */
    public class SwimRingItem : BaseItem
    {
        public SwimRingItem() : base()
        {
        }

        public override void Init(ItemArchiveData data)
        {
            base.Init(data);
        }

        public override bool CanPlaceItem(BaseItem item)
        {
            if (item.itemData.scriptType != 123)
            {
                return false;
            }
            return base.CanPlaceItem(item);
        }

    }
}
