/*
 * A tap toggles between A, where the animation on child Anim is stopped and rewound and the drag
 * sound is off, and B, where the animation plays with true and the drag sound is on. The drag
 * sound overrides are empty, so only SetState controls the sound. The state is saved under "33".
 */
using BasicScript.Component;
using Game.Main.Model;
using Game.Manager;
using Game.XH;
using SimpleJSON;
using UnityEngine;
using Game.Core;

namespace Game.Component
{
    public class ClickChangerGItem : BaseItem
    {
        public enum State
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
            SetState((State)data.state);
        }


        public override void QuicklyTouch(TouchEventData touchEventData)
        {
            base.QuicklyTouch(touchEventData);
            if (state == State.A)
            {
                SetState(State.B);
            }
            else
            {
                SetState(State.A);
            }
            Singleton<AudioManager>.Instance.PlaySound("sound_btn_1");
        }

        /// <summary>
        /// Public and without an equality check, so calling it with the current state reapplies it,
        /// and B restarts the animation.
        /// </summary>
        public void SetState(State val)
        {
            state = val;
            if (state == State.A)
            {
                anim.Stop();
                anim.GotoFirstFrame();
                base.StopDragSound();
            }
            else
            {
                anim.Play(true);
                base.PlayDragSound();
            }
        }

        /// <summary>
        /// Empty so dragging neither starts nor stops the sound that SetState controls.
        /// </summary>
        protected override void PlayDragSound() { }

        protected override void StopDragSound() { }

        public override void PackData(JSONObject obj)
        {
            base.PackData(obj);
            obj["33"] = (int)state;
        }
    }
}
