/*
 * Drives a jointed figure with two alternative visuals: an upright "Body" with four limbs and a
 * "FallDown" pose. It swings the limbs while the figure is dragged. Init builds the limb
 * controllers from child transforms under Body, and LateUpdate ticks them after the base update.
 * OnMove turns each frame's change of position into pushes on the limbs through AddPower. SetState
 * switches which visual is active; it runs on reset, on touch down (upright while held) and on
 * touch up (pose chosen from restAngle).
 */
using UnityEngine;
using Game.Main.Model;
using Game.XH;

namespace Game.Component
{
    public class SkeletonModelItem : BaseItem
    {
        private enum State
        {
            Idle,
            FallDown
        }

        private State state;
        public Character.Hand leftHand;
        public Character.Hand rightHand;
        public Character.Leg leftLeg;
        public Character.Leg rightLeg;
        /// <summary>
        /// Sentinel meaning no earlier position has been recorded yet; the first OnMove only stores
        /// a sample, and pushes start from the second call.
        /// </summary>
        private Vector2 lastMovePos = new Vector2(-100f, -100f);
        
        public SkeletonModelItem()
        {
        }

        public override void Init(ItemArchiveData data)
        {
            base.Init(data);
            
            leftHand = new Character.Hand(model.Find("Body/LeftHand"), Character.Hand.Dir.Left, Component.CharacterItem.Type.Adult);
            rightHand = new Character.Hand(model.Find("Body/RightHand"), Character.Hand.Dir.Right, Component.CharacterItem.Type.Adult);
            leftLeg = new Character.Leg(model.Find("Body/LeftLeg"), Character.Leg.Dir.Left, Component.CharacterItem.Type.Adult);
            rightLeg = new Character.Leg(model.Find("Body/RightLeg"), Character.Leg.Dir.Right, Component.CharacterItem.Type.Adult);
        }
        
        protected override void LateUpdate()
        {
            base.LateUpdate();

            if(leftHand!=null) leftHand.LateUpdate();
            if(rightHand!=null) rightHand.LateUpdate();
            if(leftLeg!=null) leftLeg.LateUpdate();
            if(rightLeg!=null) rightLeg.LateUpdate();
        }

        public override void ResetState()
        {
            base.ResetState();

            // Only an exact zero z rotation restores the upright pose; any tilt, however small,
            // shows the fallen one.
            if(GetRotation().z == 0f)
            {
                SetState(State.Idle);
            }
            else
            {
                SetState(State.FallDown);
            }
        }

        /// <summary>
        /// Allows placing only on an item whose canPlaceTypes lists this item's placeType or the
        /// value 6666, which matches any type here. A null item or a null list refuses.
        /// </summary>
        protected override bool CanPlaceOnItem(BaseItem item)
        {
            if(item != null && item.itemData.canPlaceTypes != null)
            {
                for(int i = 0; i < item.itemData.canPlaceTypes.Length; ++i)
                {
                    if(itemData.placeType == item.itemData.canPlaceTypes[i] || item.itemData.canPlaceTypes[i] == 6666)
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        public override void TouchDown(TouchEventData touchEventData)
        {
            base.TouchDown (touchEventData);

            // Shows the upright body while held, so the limbs driven by OnMove are visible during
            // the drag.
            SetState(State.Idle);
        }

        public override void TouchUp (TouchEventData touchEventData)
        {
            base.TouchUp (touchEventData);

            // restAngle is inherited and not shown here; zero selects the upright pose on release,
            // anything else the fallen one.
            if(restAngle == 0)
            {
                SetState(State.Idle);
            }
            else
            {
                SetState(State.FallDown);
            }
        }

        private void SetState(State val)
        {
            state = val;

            if(state == State.Idle)
            {
                XHTransform.SetObjectActive(model.Find("Body"), true);
                XHTransform.SetObjectActive(model.Find("FallDown"), false);
            }
            else if(state == State.FallDown)
            {
                XHTransform.SetObjectActive(model.Find("Body"), false);
                XHTransform.SetObjectActive(model.Find("FallDown"), true);
            }
        }
        
        protected override void OnMove()
        {
            base.OnMove();

            // Example: last x 1.0 and current x 0.7 give difX 0.3, so AddPower(1, 0.1). Horizontal
            // movement within ±0.2 is a dead zone. Only inside that dead zone is downward movement
            // passed on, as direction 0 with its full amount.
            if(lastMovePos.x != -100f)
            {
                float difX = lastMovePos.x - transform.position.x;
                if(difX > 0.2f) //Left
                {
                    AddPower(1, difX - 0.2f);
                }
                else if(difX < -0.2f) //Right
                {
                    AddPower(2, -difX - 0.2f);
                }
                else
                {
                    float difY = lastMovePos.y - transform.position.y;
                    if(difY > 0f) //Down
                    {
                        AddPower(0, difY);
                    }
                }
            }

            // Stored on every move, so each difference is measured against the previous OnMove
            // call, not against the drag start.
            lastMovePos = transform.position;
        }

        public void AddPower(int dir, float val)
        {
            // Ignored in the fallen pose, where Body and its limbs are inactive. Direction 0
            // raises both arms, 1 (moving left) lowers the left limbs and raises the right ones,
            // and 2 mirrors that. Any other value does nothing.
            if(state == State.Idle)
            {
                if(dir == 0)
                {
                    leftHand.AddUpPower(val);
                    rightHand.AddUpPower(val);
                }
                else if(dir == 1)
                {
                    leftHand.AddDownPower(val);
                    rightHand.AddUpPower(val);

                    leftLeg.AddDownPower(val);
                    rightLeg.AddUpPower(val);
                }
                else if(dir == 2)
                {
                    leftHand.AddUpPower(val);
                    rightHand.AddDownPower(val);

                    leftLeg.AddUpPower(val);
                    rightLeg.AddDownPower(val);
                }
            }
        }
    }
}
