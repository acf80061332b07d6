/*
 * A tap plays the animation on child Anim forward into B or reversed into A, and taps during
 * playback are ignored. Like the E variant, B keeps the base drag sound and effect on.
 * Direction-specific sounds come from quickClickSound, and the default quick-click sound is
 * silenced. Init restores the saved state by jumping to the matching end frame instead of playing.
 */
using UnityEngine;
using Game.XH;
using Game.Const;
using Game.Main.Model;
using BasicScript.Component;
using Game.Manager;
using SimpleJSON;
using Game.Core;

namespace Game.Component
{
    public class ClickChangerFItem : BaseItem
    {
        private enum State
        {
            A,
            B
        }

        private State state;
        private FrameAnimation anim;

        public override void Init(ItemArchiveData data)
        {
            base.Init(data);
            anim = model.Find("Anim").GetComponent<FrameAnimation>();
            // needUpdate is true here so the animation shows the restored state at once.
            SetState((State)data.state, true);
        }

        public override void QuicklyTouch(TouchEventData touchEventData)
        {
            base.QuicklyTouch(touchEventData);
            if (anim.isPlaying)
            {
                return;
            }
            if (state == State.A)
            {
                SetState(State.B, false);
                anim.Play(false);
                PlayChangeAudio(true);
            }
            else
            {
                SetState(State.A, false);
                anim.PlayReversed();
                PlayChangeAudio(false);
            }
            Singleton<AudioManager>.Instance.PlaySound("sound_btn_1");
        }

        private void PlayChangeAudio(bool val)
        {
            // Needs at least two sounds: the first plays for A to B and the second for B to A.
            // With fewer, only the button sound plays.
            if (itemData.quicklyClickSound != null && itemData.quicklyClickSound.Length >= 2)
            {
                if (val)
                {
                    Singleton<AudioManager>.Instance.PlaySound(itemData.quicklyClickSound[0]);
                }
                else
                {
                    Singleton<AudioManager>.Instance.PlaySound(itemData.quicklyClickSound[1]);
                }
            }
        }

        /// <summary>
        /// Left empty; tap sounds come from PlayChangeAudio and the button sound.
        /// </summary>
        public override void PlayQuicklyClickSound()
        {

        }

        private void SetState(State val, bool needUpdate)
        {
            state = val;

            if (state == State.B)
            {
                base.PlayDragSound();
                base.PlayDragEffect();
            }
            else
            {
                base.StopDragSound();
                base.StopDragEffect();
            }

            // Taps pass false because the animation itself travels to the end frame.
            if (needUpdate)
            {
                if (state == State.A)
                {
                    anim.GotoFirstFrame();
                }
                else
                {
                    anim.GotoLastFrame();
                }
            }
        }

        protected override void PlayDragSound() { }

        protected override void StopDragSound() { }

        protected override void PlayDragEffect(float z = -ZAxisConst.ITEM_INSIDE_EFC, int sortType = 0) { }

        protected override void StopDragEffect() { }


        public override void PackData(JSONObject obj)
        {
            base.PackData(obj);
            obj["33"] = (int)state;
        }
    }
}
