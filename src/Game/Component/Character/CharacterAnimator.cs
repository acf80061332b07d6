/*
 * Turns a whole-body animation name into states for two Hand and two Leg objects, and passes
 * directional impulses to those limbs only while idle. The four limbs are handed in at
 * construction and held for the animator's lifetime. ChangeAnimation records animName, which later
 * decides whether AddPower has any effect.
 */
using UnityEngine;

namespace Game.Component.Character
{
 
    public class CharacterAnimator
    {

        private Hand leftHand;
        private Hand rightHand;
        private Leg leftLeg;
        private Leg rightLeg;

        /// <summary>
        /// Starts as Idle, the first enum member, without pushing any state to the limbs. So a
        /// first ChangeAnimation(Idle) returns early and leaves the limbs as they were.
        /// </summary>
        public AnimName animName;

        public CharacterAnimator(Hand leftHand, Hand rightHand, Leg leftLeg, Leg rightLeg)
        {
            this.leftHand = leftHand;
            this.rightHand = rightHand;
            this.leftLeg = leftLeg;
            this.rightLeg = rightLeg;
        }

        /// <summary>
        /// Repeating the current name does nothing. LieCenter sends the same limb states as Idle,
        /// and LieCenterB the same as Sit. They differ from those only in the stored animName,
        /// which blocks AddPower since it is no longer Idle.
        /// </summary>
        public void ChangeAnimation(AnimName val)
        {
            if (animName == val)
            {
                return;
            }
            animName = val;
            if (animName == AnimName.Idle)
            {
                leftLeg.ChangeState(Leg.State.Default);
                rightLeg.ChangeState(Leg.State.Default);
                leftHand.ChangeState(Hand.State.Default);
                rightHand.ChangeState(Hand.State.Default);
            }
            else if (animName == AnimName.Sit)
            {
                leftLeg.ChangeState(Leg.State.Sit);
                rightLeg.ChangeState(Leg.State.Sit);
                leftHand.ChangeState(Hand.State.Default);
                rightHand.ChangeState(Hand.State.Default);
            }
            else if (animName == AnimName.LieLeft)
            {
                leftLeg.ChangeState(Leg.State.LieLeft);
                rightLeg.ChangeState(Leg.State.LieLeft);
                leftHand.ChangeState(Hand.State.LieLeft);
                rightHand.ChangeState(Hand.State.LieLeft);
            }
            else if (animName == AnimName.LieRight)
            {
                leftLeg.ChangeState(Leg.State.LieRight);
                rightLeg.ChangeState(Leg.State.LieRight);
                leftHand.ChangeState(Hand.State.LieRight);
                rightHand.ChangeState(Hand.State.LieRight);
            }
            else if (animName == AnimName.LieCenter)
            {
                leftLeg.ChangeState(Leg.State.Default);
                rightLeg.ChangeState(Leg.State.Default);
                leftHand.ChangeState(Hand.State.Default);
                rightHand.ChangeState(Hand.State.Default);
            }
            else if (animName == AnimName.LieCenterB)
            {
                leftLeg.ChangeState(Leg.State.Sit);
                rightLeg.ChangeState(Leg.State.Sit);
                leftHand.ChangeState(Hand.State.Default);
                rightHand.ChangeState(Hand.State.Default);
            }
        }

        /// <summary>
        /// Has effect only in Idle. Dir 0 adds up power to both hands. Dir 1 adds down power to the
        /// left hand and leg and up power to the right ones. Dir 2 is the mirror of dir 1. Any
        /// other dir is ignored.
        /// </summary>
        public void AddPower(int dir, float val)
        {
            if (animName == AnimName.Idle)
            {
                if (dir == 0)
                {
                    leftHand.AddUpPower(val);
                    rightHand.AddUpPower(val);
                }
                else if (dir == 1)
                {
                    leftHand.AddDownPower(val);
                    rightHand.AddUpPower(val);
                    leftLeg.AddDownPower(val);
                    rightLeg.AddUpPower(val);
                }
                else if (dir == 2)
                {
                    leftHand.AddUpPower(val);
                    rightHand.AddDownPower(val);
                    leftLeg.AddUpPower(val);
                    rightLeg.AddDownPower(val);
                }
            }
        }

        public enum AnimName
        {

            Idle,
            Sit,
            LieLeft,
            LieRight,
            LieCenter,
            LieCenterB

        }

    }

}
