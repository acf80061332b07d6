/*
 * Swings the Swing child back and forth around Z after a quick tap, then lets it die down. The
 * first stage makes one sine cycle at the full angle. The second stage runs half-swings, each
 * ending at the next multiple of PI, and cuts the angle by a fifth after every half-swing until it
 * drops to 0.8 degrees or below.
 */
using System.Globalization;
using Game.Main.Model;
using Game.XH;
using UnityEngine;

namespace Game.Component {
    public class ClickSwingItem : BaseItem {
        private float SHAKE_ANGLE = 24f;
        private const float SPEED = 4f;

        private bool isShake;
        private float curVal;
        private float curSinVal;
        private int nextIndex;

        private float shakeAngle;
        private int shakeStage;

        private Transform swing;

        public override void Init(ItemArchiveData data) {
            base.Init(data);

            float shakeAngle = 0;
            // scriptParams may replace the 24 degree default; parsing with the invariant culture
            // reads a decimal point on any locale.
            if (float.TryParse(itemData.scriptParams, NumberStyles.Float, CultureInfo.InvariantCulture, out shakeAngle)) {
                SHAKE_ANGLE = shakeAngle;
            }

            swing = model.Find("Swing");
        }

        protected override void LateUpdate() {
            base.LateUpdate();
            if (isShake) {
                if (shakeStage == 0) {
                    // Dividing the full angle by the current one speeds up smaller swings: at 12
                    // degrees out of 24, the phase advances twice as fast.
                    curVal += Time.deltaTime * SPEED * (SHAKE_ANGLE / shakeAngle);
                    if (curVal >= Mathf.PI * 2) {
                        curVal = 0;
                        shakeStage = 1;
                        shakeAngle = SHAKE_ANGLE;
                    }

                    curSinVal = Mathf.Sin(curVal);
                    XHTransform.SetLocalRotationZ(swing, curSinVal * shakeAngle);
                }
                else {
                    curVal += Time.deltaTime * SPEED * (SHAKE_ANGLE / shakeAngle);
                    // Clamping to nextIndex * PI makes each half-swing end exactly on a zero
                    // crossing before the angle shrinks.
                    if (curVal >= nextIndex * Mathf.PI) {
                        curVal = nextIndex * Mathf.PI;
                    }

                    curSinVal = Mathf.Sin(curVal);
                    XHTransform.SetLocalRotationZ(swing, curSinVal * shakeAngle);

                    if (curVal >= nextIndex * Mathf.PI - 0.00001f) {
                        nextIndex++;
                        if (shakeAngle > 0.8f) {
                            shakeAngle -= shakeAngle * 0.2f;
                        }

                        // Starting from 24 degrees, each cut keeps 80 percent, so the sixteenth
                        // cut, which gives about 0.68, ends the swing.
                        if (shakeAngle <= 0.8f) {
                            shakeAngle = 0;
                            isShake = false;
                        }
                    }
                }
            }
        }

        public override void QuicklyTouch(TouchEventData touchEventData) {
            base.QuicklyTouch(touchEventData);
            if (isShake) {
                return;
            }

            isShake = true;
            shakeStage = 0;
            shakeAngle = SHAKE_ANGLE;
            // Starting the phase at 0 or at PI picks the first swing direction at random.
            if (Random.Range(0, 2) == 0) {
                curVal = 0;
            }
            else {
                curVal = Mathf.PI;
            }

            nextIndex = 0;

            if (itemData.quicklyClickSound != null) {
                base.PlayQuicklyClickSound();
            }
            else {
                Core.Singleton<Manager.AudioManager>.Instance.PlaySound("sound_btn_1");
            }
        }

        public override void PlayQuicklyClickSound() {
        }
    }
}
