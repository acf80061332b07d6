/*
 * A door panel that slides between local x 0 and RIGHT_POSITION when tapped. The state field holds
 * the side the panel rests on. It is flipped as soon as a tap starts the one-second animation that
 * LateUpdate plays. Init restores state and PackData saves it.
 */
using UnityEngine;
using Game.Const;
using Game.Main.Model;
using Game.Manager;
using Game.Core;
using Game.XH;

namespace Game.Component
{
    public class SlidingDoorItem : BaseItem
    {
        public enum State
        {
            Left,
            Right
        }

        public enum Anim
        {
            Static,
            MoveRight,
            MoveLeft
        }

        private const float RIGHT_POSITION = 3.74f;

        public State state;
        public Anim anim;
        private float animTimer;

        public SlidingDoorItem()
        {
        }

        public override void Init(ItemArchiveData data)
        {
            base.Init(data);

            // A saved Right state places the panel at RIGHT_POSITION at once, with no animation.
            state = (State)data.state;
            if(state == State.Right)
            {
                XHTransform.SetLocalX(model, RIGHT_POSITION);
            }

            Transform mask = transform.Find("Mask");
            XHTransform.SetLocalZ(mask, -ZAxisConst.ITEM_INSIDE_GAP);
        }

        protected override void LateUpdate()
        {
            if(anim == Anim.Static)
            {
                return;
            }

            // animTimer runs from 0 to 1 in one second and is used directly as the Lerp factor.
            // Lerp clamps it, so the last frame lands exactly on the end point.
            animTimer += Time.deltaTime;
            if(anim == Anim.MoveRight)
            {
                XHTransform.SetLocalX(model, Mathf.Lerp(0f, RIGHT_POSITION, animTimer));
            }
            else
            {
                XHTransform.SetLocalX(model, Mathf.Lerp(RIGHT_POSITION, 0f, animTimer));
            }

            if(animTimer >= 1f)
            {
                anim = Anim.Static;
            }
        }

        public override void QuicklyTouch(TouchEventData touchEventData)
        {
            base.QuicklyTouch(touchEventData);
            // Taps during a slide are ignored, so the state cannot flip twice in mid-motion.
            if(anim != Anim.Static)
            {
                return;
            }
            if(state == State.Left)
            {
                anim = Anim.MoveRight;
                state = State.Right;
            }
            else
            {
                anim = Anim.MoveLeft;
                state = State.Left;
            }
            Singleton<AudioManager>.Instance.PlaySound("sound_sliding_door");
            // Restarting from 0 makes every slide take the full second.
            animTimer = 0f;
        }

        public override void PackData(SimpleJSON.JSONObject obj)
        {
            base.PackData(obj);
            obj["33"] = (int)state;
        }
    }
}
