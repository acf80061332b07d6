/*
 * Shows or hides one child of the model, the one named by itemData.scriptParams, each time the
 * item is quickly tapped. Init applies the saved state through SetState, which subclasses can
 * override. QuicklyTouch flips the state and plays the button sound plus an optional per-state
 * sound, and PackData saves the state.
 */
using Game.Main.Model;
using Game.XH;
using UnityEngine;

namespace Game.Component {
    public class ClickShowItem : BaseItem {
        public enum State {
            Hide,
            Show,
        }

        protected State state;

        public override void Init(ItemArchiveData data) {
            base.Init(data);
            SetState((State) data.state);
        }

        public override void QuicklyTouch(TouchEventData touchEventData) {
            base.QuicklyTouch(touchEventData);
            ChangeState();
            Core.Singleton<Manager.AudioManager>.Instance.PlaySound("sound_btn_1");
            PlayChangeSound();
        }

        public void ChangeState() {
            if (state == State.Hide) {
                SetState(State.Show);
            }
            else {
                SetState(State.Hide);
            }
        }

        public virtual void SetState(State val) {
            state = val;
            if (state == State.Hide) {
                XHTransform.SetObjectActive(model.Find(itemData.scriptParams), false);
            }
            else {
                XHTransform.SetObjectActive(model.Find(itemData.scriptParams), true);
            }
        }

        private void PlayChangeSound() {
            // The sound pair is used only when exactly two names are set: index 0 plays on hiding
            // and index 1 on showing, judged after the flip.
            if (itemData.quicklyClickSound != null && itemData.quicklyClickSound.Length == 2) {
                if (state == State.Hide) {
                    Core.Singleton<Manager.AudioManager>.Instance.PlaySound(itemData.quicklyClickSound[0]);
                }
                else {
                    Core.Singleton<Manager.AudioManager>.Instance.PlaySound(itemData.quicklyClickSound[1]);
                }
            }
        }

        /// <summary>
        /// Left empty so this hook adds no click sound; PlayChangeSound supplies the click feedback
        /// instead.
        /// </summary>
        public override void PlayQuicklyClickSound() {
        }

        public override void PackData(SimpleJSON.JSONObject obj) {
            base.PackData(obj);
            obj["33"] = (int) state;
        }
    }
}
