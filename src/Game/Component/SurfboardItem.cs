/*
 * A surfboard that can be set down wherever the base allows if the target's first allowed place
 * type is 6666. On any other target it is refused while it holds children. It can pick up items
 * only while its rotation is exactly upright.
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
    public class SurfboardItem : BaseItem
    {
        public SurfboardItem() : base()
        {
        }

        public override void Init(ItemArchiveData data)
        {
            base.Init(data);
        }

        protected override bool CanPlaceOnItem(BaseItem item)
        {
            if (item != null && item.itemData.canPlaceTypes != null && item.itemData.canPlaceTypes[0] == 6666)
            {
                return base.CanPlaceOnItem(item);
            }
            if (childItems.Count > 0)
            {
                return false;
            }
            return base.CanPlaceOnItem(item);
        }

        public override bool CanAttatchItem()
        {
            //直立放置后才可拿起其他物品
            if (GetRotation().eulerAngles.z == 0)
            {
                return true;
            }
            return false;
        }
    }
}
