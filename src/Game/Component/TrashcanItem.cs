/*
 * A trash can item: any other item dropped on it is taken out of the scene instead of being
 * attached, along with the items attached to it. The can then switches to Shake with its timer
 * restarted.
 */
using Game.Core;
using Game.Main.Model;
using Game.Main.View;
using Game.Manager;
using Game.XH;
using UnityEngine;

namespace Game.Component
{
    /// <summary>
    /// 垃圾桶: an item dropped on it is destroyed, and the can plays its squash (Shake).
    /// </summary>
    public class TrashcanItem : BaseItem
    {
        public enum Anim
        {
            Static,
            Shake
        }

        public Anim anim;
        public float animTimer;

        /// <summary>
        /// Overridable rule for what the can accepts; placing and attaching both ask it.
        /// </summary>
        public virtual bool CanDestroyItem(BaseItem item)
        {
            return item != null && item != this;
        }

        public override bool CanPlaceItem(BaseItem item)
        {
            return CanDestroyItem(item) && base.CanPlaceItem(item);
        }

        public override bool AttachItem(BaseItem item, DepthType depthType = DepthType.Child, AttachType attachType = AttachType.Center, bool updatePosition = true)
        {
            if (!CanDestroyItem(item))
            {
                return false;
            }
            // Scene.RemoveItem also forgets the item's attached children and clears any finger
            // holding it.
            Singleton<Scene>.Instance.RemoveItem(item);
            Singleton<AudioManager>.Instance.PlaySound("sound_explode");
            anim = Anim.Shake;
            animTimer = 0;
            // Reports success although the item never becomes attached, so the caller treats the
            // drop as done.
            return true;
        }
    }
}
