/*
 * A quick tap on this item while nothing is attached to it replaces it with the item whose id
 * comes first in changeIds, then drops the replacement from where it was created. With children
 * attached, or with no changeIds, only the base tap runs.
 */
using UnityEngine;
using Game.Main.Model;
using Game.Main.View;
using Game.Core;

namespace Game.Component
{
    public class SleepingBedItem : BaseItem
    {
        public SleepingBedItem()
        {
        }

        public override void Init(ItemArchiveData data)
        {
            base.Init(data);
        }

        public override void QuicklyTouch(TouchEventData touchEventData)
        {
            base.QuicklyTouch(touchEventData);
            
            if(childItems.Count <= 0)
            {
                if(itemData.changeIds != null)
                {
                    BaseItem newItem = Singleton<Scene>.Instance.ChangeItem(this, itemData.changeIds[0]);
                    newItem.DropDown(newItem.transform.position, true);
                }
            }
        }
    }
}
