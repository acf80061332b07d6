/*
 * A tap starts a shake in which the two balls swing in turn, right ball first. Each swing is a
 * half sine that goes out from the ball's rest angle by shakeAngle and back. After each swing
 * shakeAngle shrinks by 10%, and the shake stops once it is 0.8 degrees or less. The rest and
 * maximum angles can be set from the script parameters as "min,max".
 */
using System;
using System.Globalization;
using Game.Component;
using Game.Core;
using Game.Main.Model;
using Game.Manager;
using UnityEngine;
using BasicScript;
using Game.XH;

namespace Game.Component
{
    /*
     * 两个球撞击
     */
    public class SwingBallItem : BaseItem
    {
        /// <summary>
        /// Rest angle of each ball, its farthest swing, and the amplitude between them; the
        /// defaults are 8, 20 and 12.
        /// </summary>
        private float MIN_ANGLE = 8;
        private float MAX_ANGLE = 20;
        private float SHAKE_ANGLE = 12;
        private const float SPEED = 4;
        private bool isShake;
        private float curVal;
        private float curSinVal;
        private int nextIndex;
        private float shakeAngle;
        private int shakeStage;

        private Transform leftBall;
        private Transform rightBall;

        public SwingBallItem() : base()
        {
        }

        public override void Init(ItemArchiveData data)
        {
            base.Init(data);
            // Parameters are parsed with the invariant culture. Any other number of parts keeps
            // the defaults, and an unparsable number makes Init throw. Example: "5,15" gives a
            // 10-degree amplitude.
            if (!string.IsNullOrEmpty(itemData.scriptParams))
            {
                string[] arr = itemData.scriptParams.Split(',');
                if (arr.Length == 2)
                {
                    MIN_ANGLE = float.Parse(arr[0], CultureInfo.InvariantCulture);
                    MAX_ANGLE = float.Parse(arr[1], CultureInfo.InvariantCulture);
                    SHAKE_ANGLE = MAX_ANGLE - MIN_ANGLE;
                }
            }
            leftBall = model.Find("BallLeft");
            rightBall = model.Find("BallRight");
        }

        protected override void LateUpdate()
        {
            base.LateUpdate();
            if (isShake)
            {
                // Dividing by the current amplitude speeds up smaller swings: at full amplitude a
                // swing takes about 0.79 seconds (pi / 4), at half amplitude about 0.39.
                curVal += Time.deltaTime * SPEED * (SHAKE_ANGLE / shakeAngle);
                if (curVal >= Mathf.PI)
                {
                    curVal = Mathf.PI;
                }
                curSinVal = Mathf.Sin(curVal);
                // Even stages move the right ball and odd stages the left, so the right ball
                // always swings first.
                if (shakeStage % 2 == 1)
                {
                    leftBall.SetLocalRotationZ(-MIN_ANGLE - (curSinVal * shakeAngle));
                }
                else
                {
                    rightBall.SetLocalRotationZ(MIN_ANGLE + (curSinVal * shakeAngle));
                }
                // At sin(pi) = 0 the ball is back at its rest angle, so the next stage starts with
                // both balls at rest.
                if (curVal >= Mathf.PI)
                {
                    curVal = 0;
                    shakeStage++;
                    // With the default 12 degrees, 26 swings run before the amplitude drops to 0.8
                    // or less (12 × 0.9^26 ≈ 0.78).
                    if (shakeAngle > 0.8f)
                    {
                        shakeAngle -= shakeAngle * 0.1f;
                    }
                    if (shakeAngle <= 0.8f)
                    {
                        shakeAngle = 0;
                        isShake = false;
                    }
                }
            }
        }

        public override void QuicklyTouch(TouchEventData touchEventData)
        {
            base.QuicklyTouch(touchEventData);
            // Taps while shaking are ignored; the sound plays only when a new shake starts.
            if (!isShake)
            {
                AudioManager.Instance.PlaySound("sound_btn_1");
                isShake = true;
                shakeStage = 0;
                shakeAngle = SHAKE_ANGLE;
                curVal = 0;
                nextIndex = 0;
            }
        }

    }
}
