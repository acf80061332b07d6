/*
 * Slides the model up and down between two heights on quick taps. ResetState takes the model's
 * current local Y as the start point and adds the EndPoint child's local Y to get the end point,
 * then snaps to whichever point the saved state names. QuicklyTouch flips the target and starts a
 * lerp that LateUpdate drives to completion, and PackData saves the point as an int under key
 * "33".
 */
using Game.Main.Model;
using Game.XH;
using UnityEngine;

namespace Game.Component {
    public class ClickMoveItem : BaseItem {
        private enum Point {
            StartPoint,
            EndPoint,
        }

        /// <summary>
        /// Where the model rests or is heading; it is flipped when a move starts, so a save taken
        /// mid-move records the destination.
        /// </summary>
        private Point curPoint;
        private float startPoint;
        private float endPoint;

        private bool isPlayAnim;
        private float animTimer;
        private float startVal;
        private float endVal;

        public override void Init(ItemArchiveData data) {
            base.Init(data);
            
        }

        protected override void LateUpdate() {
            base.LateUpdate();
            if (isPlayAnim) {
                // Half of deltaTime per frame makes a move take two seconds; Mathf.Lerp clamps t
                // to 1, so an overshooting last frame still lands exactly on endVal.
                animTimer += Time.deltaTime / 2;
                
                XHTransform.SetLocalY(model, Mathf.Lerp(startVal, endVal, animTimer));

                if (animTimer >= 1) {
                    isPlayAnim = false;
                }
            }
        }

        public override void ResetState() {
            base.ResetState();
            startPoint = model.localPosition.y;
            endPoint = startPoint + model.Find("EndPoint").localPosition.y;

            curPoint = (Point) archiveData.state;

            if (curPoint == Point.StartPoint) {
                XHTransform.SetLocalY(model, startPoint);
            }
            else {
                XHTransform.SetLocalY(model, endPoint);
            }
        }

        public override void QuicklyTouch(TouchEventData touchEventData) {
            base.QuicklyTouch(touchEventData);
            // Taps during a move are ignored, so the target cannot change halfway.
            if (isPlayAnim) {
                return;
            }

            isPlayAnim = true;
            animTimer = 0;

            if (curPoint == Point.StartPoint) {
                startVal = startPoint;
                endVal = endPoint;

                curPoint = Point.EndPoint;
            }
            else {
                startVal = endPoint;
                endVal = startPoint;

                curPoint = Point.StartPoint;
            }
            
            Core.Singleton<Manager.AudioManager>.Instance.PlaySound("sound_btn_1");
        }
        
        public override void PackData(SimpleJSON.JSONObject obj) {
            base.PackData(obj);
            obj["33"] = (int) curPoint;
        }
    }
}
