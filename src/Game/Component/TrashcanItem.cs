using Game.Core;
using Game.Main.Model;
using Game.Main.View;
using Game.Manager;
using Game.XH;
using UnityEngine;

namespace Game.Component
{
    /// <summary>
    /// 垃圾桶: an item dropped on it is destroyed, and the can gives a short squash (Shake).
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
            Singleton<Scene>.Instance.RemoveItem(item);
            Singleton<AudioManager>.Instance.PlaySound("sound_explode");
            anim = Anim.Shake;
            animTimer = 0;
            return true;
        }

        protected override void LateUpdate()
        {
            base.LateUpdate();
            if (anim != Anim.Shake)
            {
                return;
            }
            // Squash to 1.1 by 0.9 and back in 0.2 s.
            animTimer += Time.deltaTime;
            float t = animTimer <= 0.1f ? animTimer * 10 : Mathf.Max(0, 2 - animTimer * 10);
            XHTransform.SetLocalScaleXY(model, Mathf.Lerp(1, 1.1f, t), Mathf.Lerp(1, 0.9f, t));
            if (animTimer > 0.2f)
            {
                XHTransform.SetLocalScaleXY(model, 1, 1);
                anim = Anim.Static;
            }
        }
    }
}
