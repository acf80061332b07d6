/*
 * A platform that accepts an item only when the item is not below the platform's own y. Null
 * objects are refused, and items that pass still face the base placement rules.
 */
using UnityEngine;
using Game.Main.Model;

namespace Game.Component
{
    public class SpecialPlatformItem : BaseItem
    {
        public SpecialPlatformItem()
        {
        }

        public override void Init(ItemArchiveData data)
        {
            base.Init(data);
        }

        public override bool CanPlaceOnPoint(BaseItem item)
        {
            if(item == null || item.transform == null || transform == null)
            {
                return false;
            }
            if(item.transform.position.y < transform.position.y)
            {
                return false;
            }

            return base.CanPlaceOnPoint(item);
        }
    }
}
