/*
 * Rocks a ride while something is attached to it. Init records the local positions of the sit
 * point, front and back masks, and platform. Every later move sets each part to its rest value
 * plus one shared offset, so the parts move together. AttachItem, ReleaseAttachItem and ResetState
 * all call CheckState, which shakes while there is a child item and is static otherwise; entering
 * either state resets the spring and the offset. In the shake state LateUpdate advances an angle,
 * and SetAngle turns that angle into an elliptical offset with a matching spring stretch.
 */
using UnityEngine;
using Game.Core;
using Game.Main.Model;
using Game.XH;
using Game.Manager;

namespace Game.Component
{
    public class KiddieRideBItem : BaseItem
    {
        public enum State
        {
            Static,
            Shake
        }
        State state = State.Static;

        private Transform sitPoint;
        private Transform spring;
        private Transform backSprite;
        private Transform platformTrans;
        /// <summary>
        /// Rest positions from Init; SetKiddieRideY always adds its offset to these, so offsets
        /// never accumulate.
        /// </summary>
        private float sitPointX, sitPointY, frontX, frontY, backX, backY, platformX, platformY;
        private float animY;
        private float animAngle;
        private float X_VAL = 0.06f;
        private float Y_VAL = 0.06f;
        public KiddieRideBItem()
        {
        }

        public override void Init(ItemArchiveData data)
        {
            base.Init(data);
            sitPoint = model.Find("SitPoint");
            spring = model.Find("Spring");
            backSprite = model.Find("BackMask");
            sitPointX = sitPoint.localPosition.x;
            sitPointY = sitPoint.localPosition.y;
            frontX = frontMask.localPosition.x;
            frontY = frontMask.localPosition.y;
            backX = backSprite.localPosition.x;
            backY = backSprite.localPosition.y;

            platformTrans = model.Find("Platform");
            platformX = platformTrans.localPosition.x;
            platformY = platformTrans.localPosition.y;
        }

        protected override void LateUpdate()
        {
            base.LateUpdate();

            if (state == State.Shake)
            {
                // Three radians per second, so one full cycle takes 2π/3, about 2.1 seconds.
                animAngle += Time.deltaTime * 3;
                SetAngle(animAngle);
            }
        }

        void SetAngle(float val)
        {
            // The offset traces an ellipse, x = 0.06·sin and y = 0.06·cos, and the spring scale is
            // 1 + 0.1·cos, from 0.9 to 1.1. Example: at π/2, y is 0, x is 0.06 and the spring is
            // at 1.
            animY = Y_VAL * Mathf.Cos(val);
            SetSpringScaleY(1 + 0.1f * (animY / Y_VAL));
            SetKiddieRideY(X_VAL * Mathf.Sin(val), animY);
        }

        public override bool AttachItem(BaseItem item, DepthType depthType, AttachType attachType, bool updatePosition)
        {
            // Only one child is allowed at a time; a second attach is refused before the base is
            // asked.
            if (childItems.Count > 0)
                return false;

            bool t_result = base.AttachItem(item, depthType, attachType, updatePosition);
            if (t_result)
                CheckState();
            return t_result;
        }

        public override void ReleaseAttachItem(BaseItem item)
        {
            base.ReleaseAttachItem(item);
            CheckState();
        }

        public override void ResetState()
        {
            CheckState();
        }

        void CheckState()
        {
            if (childItems.Count > 0)
            {
                SetState(State.Shake);
            }
            else
            {
                SetState(State.Static);
            }
        }

        void SetState(State val)
        {
            state = val;
            if (state == State.Shake)
            {
                AudioManager.Instance.PlayAudio("sound_kiddie_ride", true, GetAudioPlayer(true));
                // Starting at π/2 makes the cosine 0, so the vertical offset and spring stretch
                // begin from their rest values.
                animAngle = Mathf.PI / 2f;
            }
            else
            {
                RemoveAudioPlayer();
            }
            SetSpringScaleY(1);
            SetKiddieRideY(0, 0);
        }

        void SetKiddieRideY(float x, float y)
        {
            XHTransform.SetLocalXY(sitPoint, sitPointX + x, sitPointY + y);
            XHTransform.SetLocalXY(frontMask, frontX + x, frontY + y);
            XHTransform.SetLocalXY(backSprite, backX + x, backY + y);
            XHTransform.SetLocalXY(platformTrans, platformX + x, platformY + y);
        }

        /// <summary>
        /// Sitting is refused while any child is attached, matching the one-child rule in
        /// AttachItem.
        /// </summary>
        public override bool CanSit(BaseItem item)
        {
            if (childItems.Count > 0)
                return false;
            return base.CanSit(item);
        }

        void SetSpringScaleY(float y)
        {
            spring.localScale = new Vector3(1, y, 1);
        }
    }
}
