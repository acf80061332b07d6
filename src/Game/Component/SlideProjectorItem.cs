/*
 * A carousel of 15 slide boxes scrolled sideways by dragging, with a display showing the sprite of
 * the first item held by whichever box is nearest x = 0. Boxes register in AttachItem at index
 * state − 1. SetFirstX puts box 0 at firstX and each next box GAP further, wraps every position
 * into [MIN_X, MAX_X], and sets visibility, colliders and the current box. Touch down, move and up
 * drag the strip directly and record recent steps. On release those steps give a fling speed that
 * LateUpdate decays and applies. firstX is saved as an offset from INIT_X.
 */
using UnityEngine;
using Game.Main.Model;
using Game.Core;

namespace Game.Component
{
    public class SlideProjectorItem : BaseItem
    {
        private enum MoveDir
        {
            Middle,
            Left,
            Right
        }

        /// <summary>
        /// Boxes between ENABLE_MIN_X and ENABLE_MAX_X are interactive, boxes beyond that are only
        /// visible, and boxes past HIDE_MAX_X on the right are hidden. MIN_X..MAX_X is the wrap
        /// range, 15.464 wide, about 15 × GAP.
        /// </summary>
        private const float ENABLE_MIN_X = -6.27f;
        private const float ENABLE_MAX_X = 6.27f;
        private const float HIDE_MAX_X = 7.23f;
        private const float MIN_X = -7.732f;
        private const float MAX_X = 7.732f;
        private const float INIT_X = -7.732f;
        private const float GAP = 1.031f;

        private float firstX;
        private float lastTouchX;

        private MoveDir moveDir;

        private int curMoveDifIndex = 0;
        private BaseItem[] slideBoxs = new BaseItem[15];
        /// <summary>
        /// Ring buffer of the last five drag steps and their frame times, used only to compute the
        /// fling speed on release.
        /// </summary>
        private float[] moveDifs = new float[5];
        private float[] moveTimers = new float[5];
        private bool isTouchDown = false;
        private float moveV = 0f;

        private SpriteRenderer displayer;
        private BaseItem curSlideBox;
        private BaseItem curSlide;

        private float newX;

        private float difVal;
        private float tempX;

        private float minVal;
        private int minValIndex;

        public SlideProjectorItem()
        {
        }

        public override void Init(ItemArchiveData data)
        {
            base.Init(data);
            
            // floatParam1 is the offset written by PackData; adding INIT_X back gives the strip
            // position, so 0 starts box 0 at the left edge.
            firstX = data.floatParam1 + INIT_X;
            displayer = model.Find("Displayer/Sprite").GetComponent<SpriteRenderer>();
        }

        public override void ResetState()
        {
            base.ResetState();

            SetFirstX(firstX);
        }

        protected override void LateUpdate()
        {
            base.LateUpdate();

            if(curSlideBox != null)
            {
                // Polls the current box every frame, so a slide placed into or taken out of it
                // updates the display even without scrolling.
                if(curSlideBox.childItems.Count > 0)
                {
                    if(curSlide != curSlideBox.childItems[0])
                    {
                        curSlide = curSlideBox.childItems[0];
                        UpdateSlide();
                    }
                }
                else
                {
                    if(curSlide != null)
                    {
                        curSlide = null;
                        UpdateSlide();
                    }
                }
            }

            // Coasting after release. Each frame removes moveV·deltaTime (exponential decay);
            // below 15 it also removes one unit per frame, and below 2 it stops. Example: 80 at 60
            // fps drops to about 78.7 on the next frame.
            if(!isTouchDown && moveV != 0f)
            {
                moveV = moveV - moveV * Time.deltaTime;
                if(Mathf.Abs(moveV) < 15f)
                {
                    if(Mathf.Abs(moveV) < 2f)
                    {
                        moveV = 0f;
                        return;
                    }
                    else
                    {
                        moveV -= moveV > 0 ? 1 : -1;
                    }
                }

                SetFirstX(firstX + moveV * Time.deltaTime);
            }
        }

        public override bool AttachItem(BaseItem item, DepthType depthType, AttachType attachType, bool updatePosition)
        {
            bool result = base.AttachItem(item, depthType, attachType, updatePosition);
            if(result == true)
            {
                // The box's state is its 1-based slot, so it must be between 1 and 15 to fit
                // slideBoxs.
                slideBoxs[item.itemData.state - 1] = item;
            }

            return result;
        }
        
        public override void TouchDown(TouchEventData touchEventData)
        {
            base.TouchDown (touchEventData);

            lastTouchX = touchEventData.curPos.x;

            // Clears the history and the speed, so a new touch stops any running fling at once and
            // the drag starts from rest.
            ResetMoveDifs();

            curMoveDifIndex = 0;
            moveDir = MoveDir.Middle;

            moveV = 0f;
            isTouchDown = true;
        }

        public override void TouchMove (TouchEventData touchEventData)
        {
            base.TouchMove (touchEventData);

            // The strip follows the finger by the x change since the last move event, not since
            // touch down.
            difVal = touchEventData.curPos.x - lastTouchX;
            newX = firstX + difVal;
            SetFirstX(newX);

            lastTouchX = touchEventData.curPos.x;

            // The first non-zero step sets the direction. A reversal clears the history, so the
            // fling counts only movement in the latest direction. Steps taken while still Middle
            // are not recorded.
            if(moveDir == MoveDir.Middle)
            {
                if(difVal > 0)
                {
                    moveDir = MoveDir.Right;
                }
                else if(difVal < 0)
                {
                    moveDir = MoveDir.Left;
                }
            }
            else if(moveDir == MoveDir.Left)
            {
                if(difVal > 0)
                {
                    ResetMoveDifs();
                    moveDir = MoveDir.Right;
                    curMoveDifIndex = 0;
                }
            }
            else if(moveDir == MoveDir.Right)
            {
                if(difVal < 0)
                {
                    ResetMoveDifs();
                    moveDir = MoveDir.Left;
                    curMoveDifIndex = 0;
                }
            }

            if(moveDir != MoveDir.Middle)
            {
                moveDifs[curMoveDifIndex] = difVal;
                moveTimers[curMoveDifIndex] = Time.deltaTime;

                curMoveDifIndex++;
                if(curMoveDifIndex >= moveDifs.Length)
                {
                    curMoveDifIndex = 0;
                }
            }
        }

        public override void TouchUp (TouchEventData touchEventData)
        {
            base.TouchUp (touchEventData);

            // Fling speed is total distance over total time of up to five samples, halved and
            // clamped to ±80. Example: 2.0 units over 0.05 s gives 40 / 2 = 20. A tap with no
            // samples leaves totalTime at 0, and moveV stays at the 0 set in TouchDown.
            float totalTime = 0f;
            float totalDifVal = 0f;
            for(int i = 0; i < moveDifs.Length; ++i)
            {
                totalDifVal += moveDifs[i];
                totalTime += moveTimers[i];
            }

            if(totalTime > 0)
            {
                moveV = totalDifVal / totalTime / 2f;
                if(moveV > 80f)
                {
                    moveV = 80f;
                }
                else if(moveV < -80f)
                {
                    moveV = -80f;
                }
            }

            isTouchDown = false;
        }

        private void SetFirstX(float val)
        {
            // Every position is wrapped, so the order of boxes rotates continuously; box i sits at
            // firstX + i·GAP after wrapping.
            firstX = CalculateSlideX(val);

            minVal = float.MaxValue;
            minValIndex = -1;
            for(int i = 0; i < slideBoxs.Length; ++i)
            {
                if(i == 0)
                {
                    tempX = firstX;
                    slideBoxs[0].SetLocalPositionX(firstX);
                }
                else
                {
                    tempX = CalculateSlideX(firstX + i * GAP);
                    slideBoxs[i].SetLocalPositionX(tempX);
                }

                // Only the far right uses the hidden band, so a box that has wrapped to the left
                // side is shown but not interactive, never hidden.
                if(tempX > HIDE_MAX_X)
                {
                    slideBoxs[i].SetVisible(false);
                }
                else if(tempX < ENABLE_MIN_X || tempX > ENABLE_MAX_X)
                {
                    slideBoxs[i].SetVisible(true);
                    slideBoxs[i].SetAllCollidersEnabled(false);
                }
                else
                {
                    slideBoxs[i].SetVisible(true);
                    slideBoxs[i].SetAllCollidersEnabled(true);
                }

                // Picks the box closest to x = 0, taking the first one found on a tie; that box's
                // first child feeds the display.
                if(Mathf.Abs(tempX) < minVal)
                {
                    minVal = Mathf.Abs(tempX);
                    minValIndex = i;
                }
            }

            if(minValIndex != -1)
            {
                UpdateSlideBox(slideBoxs[minValIndex]);
            }
        }

        private void UpdateSlideBox(BaseItem slideBox)
        {
            // Acts only when the nearest box changes; changes inside the same box are caught by
            // LateUpdate.
            if(curSlideBox != slideBox)
            {
                curSlideBox = slideBox;

                if(curSlideBox.childItems.Count > 0)
                {
                    curSlide = curSlideBox.childItems[0];
                }
                else
                {
                    curSlide = null;
                }

                UpdateSlide();
            }
        }

        private void UpdateSlide()
        {
            if(curSlide != null)
            {
                // Copies the sprite from the slide model's renderer; a box with no slide blanks
                // the display.
                displayer.sprite = curSlide.model.GetComponent<SpriteRenderer>().sprite;
            }
            else
            {
                displayer.sprite = null;
            }
        }

        private void ResetMoveDifs()
        {
            for(int i = 0; i < moveDifs.Length; ++i)
            {
                moveDifs[i] = 0f;
                moveTimers[i] = 0f;
            }
        }

        private float CalculateSlideX(float val)
        {
            // Wraps once by the width of the range. Example: −8.0 gives 7.732 − 0.268 = 7.464, and
            // 8.0 gives −7.464. The input must lie within one range width of the edges.
            if(val < MIN_X)
            {
                return MAX_X - (MIN_X - val);
            }
            else if(val > MAX_X)
            {
                return MIN_X + (val - MAX_X);
            }

            return val;
        }

        public override void PackData(SimpleJSON.JSONObject obj)
        {
            base.PackData(obj);

            // Stored under key "62" as an offset from INIT_X, the inverse of the sum in Init.
            obj["62"] = firstX - INIT_X;
        }
    }
}
