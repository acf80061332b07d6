/*
 * Animates a camera model on a lift: tapping the tower moves it between three heights, and tapping
 * the camera tilts it between three angles. QuicklyTouch finds the part under the touch with a 2D
 * point query on layer 15, takes the start and target values from the lookup tables and advances a
 * four-step cycle. LateUpdate interpolates over one second, then clears the animation and stops
 * the sound; taps are ignored while an animation runs.
 */
using UnityEngine;
using Game.Core;
using Game.Main.Model;
using Game.Manager;
using Game.XH;

namespace Game.Component
{
    public class VidiconModelItem : BaseItem
    {
        private Transform liftComponent;//升降塔
        private Transform cameraTrans;//摄像机

        private float animTimer;
        private AnimType animType;
        private float curAnimVal;
        /// <summary>
        /// Start and end values of the running animation, taken from the tables rather than from
        /// the part's current pose.
        /// </summary>
        private float targetAnimVal;

        private LiftPoint liftPoint;
        private CameraPoint cameraPoint;

        //升降档
        private float[] liftPoints = new float[] { 0.3f, 0.5f, 0.7f };
        /// <summary>
        /// Tilt values for the down, normal and up positions, indexed the same way as the lift
        /// heights.
        /// </summary>
        private float[] cameraAngles = new float[] { -10, 0, 10 };
        public override void Init(ItemArchiveData data)
        {
            base.Init(data);

            liftComponent = model.Find("LiftComponent");
            // Both parts go on layer 15 so that the raycast masked to that layer can hit them.
            liftComponent.gameObject.layer = 15;
            cameraTrans = liftComponent.Find("Camera");
            cameraTrans.gameObject.layer = 15;
        }

        protected override void LateUpdate()
        {
            base.LateUpdate();

            if (animType != AnimType.None)
            {
                animTimer += Time.deltaTime;
                if (animType == AnimType.Lift)
                {
                    // animTimer doubles as the interpolation factor, so each move lasts one
                    // second; Lerp clamps the factor, so a frame that overshoots 1 still lands
                    // exactly on the target.
                    XHTransform.SetLocalY(liftComponent, Mathf.Lerp(curAnimVal, targetAnimVal, animTimer));
                    if (animTimer >= 1)
                    {
                        animTimer = 0;
                        animType = AnimType.None;
                        RemoveAudioPlayer();
                    }
                }
                else if (animType == AnimType.RotateCamera)
                {
                    XHTransform.SetLocalRotationZ(cameraTrans, Mathf.Lerp(curAnimVal, targetAnimVal, animTimer));
                    if (animTimer >= 1)
                    {
                        animTimer = 0;
                        animType = AnimType.None;
                        RemoveAudioPlayer();
                    }
                }
            }
        }

        public override void QuicklyTouch(TouchEventData touchEventData)
        {
            base.QuicklyTouch(touchEventData);

            if (animType != AnimType.None)
            {
                return;
            }

            // A zero direction turns the cast into a point test at the touch position.
            RaycastHit2D hit = Physics2D.Raycast(touchEventData.curPos, Vector2.zero, 15, 1 << 15);
            if (hit.collider != null)
            {
                // This sound plays for any hit on layer 15, before the code checks which part was
                // hit.
                Singleton<AudioManager>.Instance.PlayAudio("sound_vidicon_model_1", false, GetAudioPlayer(true));
                if (hit.collider.transform == liftComponent)
                {
                    animType = AnimType.Lift;
                    animTimer = 0;
                    Singleton<AudioManager>.Instance.PlaySound("sound_btn_1", 0);
                    // The cycle runs normal to up, up to normal, normal to down, then down to
                    // normal; with the default NormalToUp the first tap raises the tower from 0.5
                    // to 0.7 and the fourth brings it from 0.3 back to 0.5.
                    if (liftPoint == LiftPoint.NormalToUp)
                    {
                        curAnimVal = liftPoints[1];
                        targetAnimVal = liftPoints[2];
                        liftPoint = LiftPoint.UpToNormal;
                    }
                    else if (liftPoint == LiftPoint.UpToNormal)
                    {
                        curAnimVal = liftPoints[2];
                        targetAnimVal = liftPoints[1];
                        liftPoint = LiftPoint.NormalToDown;
                    }
                    else if (liftPoint == LiftPoint.NormalToDown)
                    {
                        curAnimVal = liftPoints[1];
                        targetAnimVal = liftPoints[0];
                        liftPoint = LiftPoint.DownToNomal;
                    }
                    else if (liftPoint == LiftPoint.DownToNomal)
                    {
                        curAnimVal = liftPoints[0];
                        targetAnimVal = liftPoints[1];
                        liftPoint = LiftPoint.NormalToUp;
                    }
                }
                else if (hit.collider.transform == cameraTrans)
                {
                    animType = AnimType.RotateCamera;
                    animTimer = 0;
                    Singleton<AudioManager>.Instance.PlaySound("sound_btn_1", 0);
                    // The tilt follows the same four steps: 0 to 10, back to 0, 0 to -10, and back
                    // to 0.
                    if (cameraPoint == CameraPoint.NormalToUp)
                    {
                        curAnimVal = cameraAngles[1];
                        targetAnimVal = cameraAngles[2];
                        cameraPoint = CameraPoint.UpToNormal;
                    }
                    else if (cameraPoint == CameraPoint.UpToNormal)
                    {
                        curAnimVal = cameraAngles[2];
                        targetAnimVal = cameraAngles[1];
                        cameraPoint = CameraPoint.NormalToDown;
                    }
                    else if (cameraPoint == CameraPoint.NormalToDown)
                    {
                        curAnimVal = cameraAngles[1];
                        targetAnimVal = cameraAngles[0];
                        cameraPoint = CameraPoint.DownToNomal;
                    }
                    else if (cameraPoint == CameraPoint.DownToNomal)
                    {
                        curAnimVal = cameraAngles[0];
                        targetAnimVal = cameraAngles[1];
                        cameraPoint = CameraPoint.NormalToUp;
                    }
                }
            }
        }

        /// <summary>
        /// Each value names the move that the next tap performs.
        /// </summary>
        private enum CameraPoint
        {
            NormalToUp,
            UpToNormal,
            NormalToDown,
            DownToNomal
        }

        private enum LiftPoint
        {
            NormalToUp,
            UpToNormal,
            NormalToDown,
            DownToNomal,
        }

        //动画类型
        private enum AnimType
        {
            None,
            Lift,
            RotateCamera
        }
    }
}
