/*
 * Plays a short nod on each quick tap. LateUpdate turns the RotateObj child from 0 to -30 degrees
 * around Z and then back to 0, with isBack marking the return half. Taps while a nod is playing
 * are ignored.
 */
using Game.Main.Model;
using Game.XH;
using UnityEngine;

namespace Game.Component {
    public class ClickRotateBItem : BaseItem {
        private Transform rotateObj;
        private float rotateVal = -30;

        private bool isPlayAnim;
        private bool isBack;
        private float animTimer;
        
        public override void Init(ItemArchiveData data) {
            base.Init(data);
            rotateObj = model.Find("RotateObj");
        }
        
        protected override void LateUpdate() {
            base.LateUpdate();
            if (isPlayAnim) {
                // Four times deltaTime makes each half last 0.25 seconds, so a full nod takes half
                // a second; Mathf.Lerp clamps t past 1.
                animTimer += Time.deltaTime * 4f;

                if (isBack) {
                    XHTransform.SetLocalRotationZ(rotateObj, Mathf.Lerp(rotateVal, 0, animTimer));
                    if (animTimer >= 1) {
                        isPlayAnim = false;
                        animTimer = 0;
                    }
                }
                else {
                    XHTransform.SetLocalRotationZ(rotateObj, Mathf.Lerp(0, rotateVal, animTimer));
                    if (animTimer >= 1) {
                        isBack = true;
                        animTimer = 0;
                    }
                }
            }
        }

        public override void QuicklyTouch(TouchEventData touchEventData) {
            base.QuicklyTouch(touchEventData);
            
            if (isPlayAnim) {
                return;
            }

            isPlayAnim = true;
            // isBack stays true after a finished nod, so it has to be cleared here before the next
            // one starts.
            isBack = false;
            animTimer = 0;
            
            Core.Singleton<Manager.AudioManager>.Instance.PlaySound("sound_btn_1");
        }
    }
}
