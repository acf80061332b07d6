/*
 * Bounces a ride up and down. It bounces continuously while something is attached, or twice after
 * a quick tap on an empty ride. LateUpdate moves curY between 0 and UP_Y at a fixed rate.
 * SetKiddieRideY shifts the sit point and both masks by curY from the heights recorded in Init,
 * while the spring stretches in proportion. Attach, release and ResetState go through CheckState,
 * which picks the state from whether any child is attached. Once the state is static, curY eases
 * back down to 0 instead of snapping.
 */
using UnityEngine;
using Game.Core;
using Game.Main.Model;
using Game.Manager;

namespace Game.Component
{
    public class KiddieRideItem : BaseItem
    {
        public enum State
        {
            Static,
            Shake
        }
        State state = State.Static;

        private Transform sitPoint;
        private Transform spring;
        /// <summary>
        /// Rest heights from Init; only y is changed later, and x and z are kept from the current
        /// positions.
        /// </summary>
        private float sitPointY, frontY, backY;
        private float UP_Y = 0.1f;
        private float curY;
        private bool isUp = true;
        private bool isClickShake;
        private float clickShakeNum;
        public KiddieRideItem()
        {
        }

        public override void Init(ItemArchiveData data)
        {
            base.Init(data);
            sitPoint = model.Find("SitPoint");
            spring = model.Find("Spring");
            sitPointY = sitPoint.localPosition.y;
            frontY = frontMask.localPosition.y;
            backY = backMask.localPosition.y;
        }

        protected override void LateUpdate()
        {
            base.LateUpdate();

            if (state == State.Shake)
            {
                if (isUp)
                {
                    // At a quarter unit per second, rising from 0 to UP_Y (0.1) takes 0.4 s, so
                    // one full bounce takes about 0.8 s.
                    curY += Time.deltaTime / 4f;
                    if (curY >= UP_Y)
                    {
                        curY = UP_Y;
                        isUp = false;
                    }
                }
                else
                {
                    curY -= Time.deltaTime / 4f;
                    if (curY <= 0)
                    {
                        curY = 0;
                        isUp = true;
                        // Bounces are counted only for tap-started shakes, which stop at the
                        // second return to 0, about 1.6 s. An attached rider bounces until
                        // CheckState changes the state.
                        if (isClickShake)
                        {
                            clickShakeNum++;
                            if (clickShakeNum >= 2)
                            {
                                state = State.Static;
                                RemoveAudioPlayer();
                            }
                        }
                    }
                }
                SetKiddieRideY(curY);
                // The spring scale runs from 1 at rest to 1.2 at the top; for example, curY 0.05
                // gives 1.1.
                SetSpringScaleY(1 + 0.2f * (curY / UP_Y));
            }
            else
            {
                // Settles from wherever the shake stopped at the same rate, then stops updating
                // once curY is 0.
                if (curY != 0)
                {
                    curY -= Time.deltaTime / 4f;
                    if (curY <= 0)
                    {
                        curY = 0;
                    }
                    SetKiddieRideY(curY);
                    SetSpringScaleY(1 + 0.2f * (curY / UP_Y));
                }
            }
        }

        public override void QuicklyTouch(TouchEventData touchEventData)
        {
            base.QuicklyTouch(touchEventData);
            // A tap only starts a shake on an empty ride. A tap during a tap shake resets the
            // bounce count without resetting curY.
            if (childItems.Count < 1)
            {
                state = State.Shake;
                isClickShake = true;
                clickShakeNum = 0;
                AudioManager.Instance.PlayAudio("sound_kiddie_ride", true, GetAudioPlayer(true));
            }
        }

        public override bool AttachItem(BaseItem item, DepthType depthType, AttachType attachType, bool updatePosition)
        {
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
                // Clearing the tap flag keeps the bounce counter from ending an attach-driven
                // shake; curY restarts from 0.
                isClickShake = false;
                AudioManager.Instance.PlayAudio("sound_kiddie_ride", true, GetAudioPlayer(true));
                curY = 0;
                isUp = true;
                SetSpringScaleY(1);
                SetKiddieRideY(curY);
            }
            else
            {
                // curY is left as it is, so LateUpdate lowers the ride gradually.
                RemoveAudioPlayer();
            }
        }

        void SetKiddieRideY(float y)
        {
            sitPoint.localPosition = new Vector3(sitPoint.localPosition.x, sitPointY + y, sitPoint.localPosition.z);
            frontMask.localPosition = new Vector3(frontMask.localPosition.x, frontY + y, frontMask.localPosition.z);
            backMask.localPosition = new Vector3(backMask.localPosition.x, backY + y, backMask.localPosition.z);
        }

        void SetSpringScaleY(float y)
        {
            spring.localScale = new Vector3(1, y, 1);
        }
    }
}
