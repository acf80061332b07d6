using Game.Component;
using UnityEngine;

namespace Game.Main.Model
{
    /// <summary>
    /// 碰撞数据: a collider that a dragged item touches, with the item it belongs to and the
    /// component trigger it is (if any).
    /// </summary>
    public class ColliderData
    {
        public BaseItem item;
        public ItemComponentTrigger trigger;
        public Collider2D coll;

        public ColliderData(BaseItem item, ItemComponentTrigger trigger, Collider2D coll)
        {
            this.item = item;
            this.trigger = trigger;
            this.coll = coll;
        }
    }
}
