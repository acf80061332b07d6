/*
 * Limits where the stretcher can be set down to items of script type 154 or 73. Any other item is
 * refused before the base checks run, and a null item goes straight to the base rule.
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
     * 担架
     */
    public class StretcherItem : BaseItem
    {
        public StretcherItem() : base()
        {
        }

        public override void Init(ItemArchiveData data)
        {
            base.Init(data);
        }

        protected override bool CanPlaceOnItem(BaseItem item)
        {
            if (item != null && item.itemData.scriptType != 154 && item.itemData.scriptType != 73)
            {
                return false;
            }
            return base.CanPlaceOnItem(item);
        }

    }
}
