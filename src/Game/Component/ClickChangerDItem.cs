/*
 * A tap swaps this item for another via Scene.ChangeItem, with an id picked from changeIds. The
 * new item is dropped at this position and its depth is re-sorted.
 */
using Game.Const;
using Game.Main.Model;
using Game.Manager;
using Game.XH;
using UnityEngine;
using Game.Core;

namespace Game.Component
{
    public class ClickChangerDItem : BaseItem
    {
        public override void Init(ItemArchiveData data)
        {
            base.Init(data);          
        }

        public override void QuicklyTouch(TouchEventData touchEventData)
        {
            base.QuicklyTouch(touchEventData);
            if (itemData.changeIds != null)
            {               
                // The integer Range excludes its upper bound, so each id has an equal chance.
                BaseItem otherItem = Singleton<Main.View.Scene>.Instance.ChangeItem(this, itemData.changeIds[UnityEngine.Random.Range(0, itemData.changeIds.Length)]);
                otherItem.DropDown(transform.position, true);
                otherItem.depthSystem.SortBaseNode();
            }
        }
    }
}
