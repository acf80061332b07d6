/*
 * A tap toggles between A and B. B keeps the base drag sound and effect running, and A stops them.
 * The drag overrides are empty so dragging cannot change them, and SetState reaches the base
 * versions directly. The state is restored on Init and saved under "33".
 */
using UnityEngine;
using BasicScript.Component;
using Game.Const;
using Game.Main.Model;
using Game.Manager;
using Game.XH;
using SimpleJSON;
using Game.Core;

namespace Game.Component
{
    public class ClickChangerEItem : BaseItem
    {
        private enum State
        {
            A,
            B
        }

        private State state;      
        public override void Init(ItemArchiveData data)
        {
            base.Init(data);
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

        private void SetState(State val)
        {
            // There is no equality check, so Init in state A still calls both stops.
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
        }
            
        /// <summary>
        /// These empty overrides keep dragging from touching the sound and effect that SetState
        /// controls.
        /// </summary>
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
