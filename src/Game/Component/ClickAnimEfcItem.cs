/*
 * A quick tap plays the frame animation once, a button sound and an effect at child Efc. Further
 * taps are ignored until the cooldown parsed from scriptParams runs down in LateUpdate.
 */
using System.Globalization;
using BasicScript.Component;
using Game.Const;
using Game.Main.Model;
using Game.Manager;
using Game.XH;
using UnityEngine;
using Game.Core;

namespace Game.Component
{
    public class ClickAnimEfcItem : BaseItem
    {
        private float timer;
        private float waitTime;
        private FrameAnimation anim;

        public override void Init(ItemArchiveData data)
        {
            base.Init(data);
            // Parsed with the invariant culture. A failed parse sets waitTime to 0, leaving no
            // cooldown.
            float.TryParse(itemData.scriptParams, NumberStyles.Float, CultureInfo.InvariantCulture, out waitTime);
            anim = model.GetComponent<FrameAnimation>();
        }

        protected override void LateUpdate()
        {
            base.LateUpdate();
            if (timer > 0)
            {
                timer -= Time.deltaTime;
            }
        }

        public override void QuicklyTouch(TouchEventData touchEventData)
        {
            base.QuicklyTouch(touchEventData);
            if (anim != null && !anim.isPlaying && timer <= 0)
            {
                timer = waitTime;
                anim.Play(false);
                Singleton<AudioManager>.Instance.PlaySound("sound_btn_1");
                // The effect lasts 2 seconds longer than the cooldown, so a waitTime of 1.5 gives
                // 3.5.
                Singleton<EffectManager>.Instance.ShowEffect(PathConst.EFFECT + itemData.effect, model.Find("Efc").position, waitTime + 2);
            }
        }
    }
}
