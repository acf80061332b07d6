/*
 * Toggles the item's drag effect and drag sound on and off with each quick tap, and restarts them
 * in Init when the saved state is Open. The four overrides are empty, so calls to these hooks
 * through virtual dispatch do nothing. Only the explicit base calls in Init and QuicklyTouch start
 * or stop the effect and sound, and PackData saves the state.
 */
using Game.Const;
using Game.Main.Model;
using UnityEngine;

namespace Game.Component {
    public class ClickPlayEfcItem : BaseItem {
        private enum State {
            Close,
            Open,
        }

        private State state;

        public override void Init(ItemArchiveData data) {
            base.Init(data);

            state = (State) data.state;

            if (state == State.Open) {
                base.PlayDragEffect();
                base.PlayDragSound();
            }
        }

        /// <summary>
        /// Empty override: the effect starts only through the explicit base.PlayDragEffect calls in
        /// this class.
        /// </summary>
        protected override void PlayDragEffect(float z = -ZAxisConst.ITEM_INSIDE_EFC, int sortType = 0) {
        }

        protected override void StopDragEffect() {
        }

        protected override void PlayDragSound() {
        }

        protected override void StopDragSound() {
        }

        public override void QuicklyTouch(TouchEventData touchEventData) {
            base.QuicklyTouch(touchEventData);
            Core.Singleton<Manager.AudioManager>.Instance.PlaySound("sound_btn_1");

            if (state == State.Close) {
                state = State.Open;
                base.PlayDragEffect();
                base.PlayDragSound();
            }
            else {
                state = State.Close;
                base.StopDragEffect();
                base.StopDragSound();
            }
        }

        public override void PackData(SimpleJSON.JSONObject obj) {
            base.PackData(obj);
            obj["33"] = (int) state;
        }
    }
}
