/*
 * A tap toggles the animation on child Anim together with the drag sound, and the on/off flag is
 * saved under "33". The drag sound overrides are empty, so only IsPlayAnim starts or stops the
 * sound, through the base versions.
 */
using Game.Main.Model;
using System;
using UnityEngine;
using Game.XH;
using BasicScript.Component;
using Game.Manager;
using Game.Core;

namespace Game.Component
{
    public class ClickChangerCItem : BaseItem
    {
        private FrameAnimation anim;
        private bool isPlayAnim;
        private bool isStopInFirstFrame;

        public override void Init(ItemArchiveData data)
        {
            base.Init(data);
            anim = model.Find("Anim").GetComponent<FrameAnimation>();
            // Any value other than "1" leaves a stopped animation on its current frame.
            if (itemData.scriptParams.Equals("1"))
            {
                isStopInFirstFrame = true;
            }
            IsPlayAnim(data.state == 1);
        }

        public override void QuicklyTouch(TouchEventData touchEventData)
        {
            // The base QuicklyTouch is not called; the tap only plays the button sound and
            // toggles.
            Singleton<AudioManager>.Instance.PlaySound("sound_btn_1");
            IsPlayAnim(!isPlayAnim);
        }

        /// <summary>
        /// Kept empty so dragging neither starts nor stops the sound that IsPlayAnim controls.
        /// </summary>
        protected override void PlayDragSound()
        {
            
        }

        protected override void StopDragSound()
        {
        }

        private void IsPlayAnim(bool val)
        {
            isPlayAnim = val;

            if (isPlayAnim)
            {
                // Continue resumes from the current frame rather than restarting.
                anim.Continue();
                base.PlayDragSound();
            }
            else
            {
                anim.Stop();
                if(isStopInFirstFrame)
                {
                    anim.GotoFirstFrame();
                }
                base.StopDragSound();
            }
        }

        public override void PackData(SimpleJSON.JSONObject obj)
        {
            base.PackData(obj);
            obj["33"] = isPlayAnim ? 1 : 0;
        }
        
    }

}
