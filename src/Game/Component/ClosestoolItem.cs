/*
 * A trash can that accepts items only while open. Each quick tap toggles between the Open and
 * Close children, copies the shown child's box collider onto the item collider, and plays the lid
 * sound. LateUpdate does not call the base version and plays only the Shake squash. PackData saves
 * the lid state.
 */
using Game.Main.Model;
using Game.XH;
using UnityEngine;

namespace Game.Component {
    public class ClosestoolItem : TrashcanItem {
        public enum State {
            Close,
            Open,
        }

        private State state;

        public override void Init(ItemArchiveData data) {
            base.Init(data);
            SetState((State) data.state);
        }
        
        protected override void LateUpdate() {
            if (anim == Anim.Static) {
                return;
            }

            if (anim == Anim.Shake) {
                animTimer += Time.deltaTime;
                // The squash lasts 0.2 seconds: during the first 0.1, X grows to 1.1 while Y drops
                // to 0.9, then both return, and the scale is reset to 1 before the item goes
                // static.
                if (animTimer <= 0.1f) {
                    XHTransform.SetLocalScaleXY(model, Mathf.Lerp(1, 1.1f, animTimer * 10),
                        Mathf.Lerp(1, 0.9f, animTimer * 10));
                }
                else if (animTimer <= 0.2f) {
                    XHTransform.SetLocalScaleXY(model, Mathf.Lerp(1.1f, 1, (animTimer - 0.1f) * 10),
                        Mathf.Lerp(0.9f, 1, (animTimer - 0.1f) * 10));
                }
                else {
                    XHTransform.SetLocalScaleXY(model, 1, 1);
                    anim = Anim.Static;
                }
            }
        }

        public override void QuicklyTouch(TouchEventData touchEventData) {
            if (state == State.Close) {
                SetState(State.Open);
            }else if (state == State.Open) {
                SetState(State.Close);
            }
            Core.Singleton<Manager.AudioManager>.Instance.PlaySound("sound_closestool_open_close");
        }

        private void SetState(State val) {
            if (state == val) {
                return;
            }

            state = val;
            // Despite the names, close holds the child to show and open the one to hide, so in the
            // Close state the Close child is shown.
            Transform open = null, close = null;
            if (state == State.Close) {
                open = model.Find("Open");
                close = model.Find("Close");
            }
            else if (state == State.Open) {
                open = model.Find("Close");
                close = model.Find("Open");
            }

            if (open != null && close != null) {
                XHTransform.SetObjectActive(open, false);
                XHTransform.SetObjectActive(close, true);
                BoxCollider2D collider = close.GetComponent<BoxCollider2D>();
                // The item collider takes on the shown child's shape; the offset is shifted by the
                // child's local position to express it in the model's space.
                coll.offset = collider.offset + (Vector2) close.localPosition;
                coll.size = collider.size;
            }
        }

        public override bool CanDestroyItem(BaseItem item) {
            if (state == State.Open) {
                return base.CanDestroyItem(item);
            }

            return false;
        }
        
        public override void PackData(SimpleJSON.JSONObject obj) {
            base.PackData(obj);
            obj["33"] = (int) state;
        }
    }
}
