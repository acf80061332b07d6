/*
 * A tap makes the model dip down and come back along half a sine wave, and taps are ignored until
 * it returns.
 */
using Game.Const;
using Game.Main.Model;
using Game.XH;
using Game.Manager;
using UnityEngine;
using Game.Core;

namespace Game.Component
{
    public class ClickFloatItem : BaseItem
    {
        private bool isPlayAnim;
        private float animTimer;
        private float originalY;

        public override void Init(ItemArchiveData data)
        {
            base.Init(data);
            // The motion is measured from the height captured here, and the model snaps back to it
            // at the end.
            originalY = model.localPosition.y;
        }

        protected override void LateUpdate()
        {
            base.LateUpdate();
            if (isPlayAnim)
            {
                // The timer runs at double speed, so it reaches pi after about 1.57 s. The deepest
                // dip, 0.5, comes at pi/2, about 0.79 s.
                animTimer += Time.deltaTime * 2;
                if (animTimer < Mathf.PI)
                {
                    model.SetLocalY(originalY - Mathf.Sin(animTimer) * 0.5f);
                }
                else
                {
                    // Resets exactly to originalY so frame timing leaves no drift.
                    model.SetLocalY(originalY);
                    isPlayAnim = false;
                }
            }
        }

        public override void QuicklyTouch(TouchEventData touchEventData)
        {
            base.QuicklyTouch(touchEventData);
            if (isPlayAnim)
            {
                return;
            }
            isPlayAnim = true;
            animTimer = 0;
            Singleton<AudioManager>.Instance.PlaySound("sound_btn_1");
        }
    }
}
