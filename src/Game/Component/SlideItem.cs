/*
 * Makes standing items resting above the slide's origin slide down a curve. scriptParams "left",
 * or anything else, chooses which side of the origin the curve rises on.
 */
using UnityEngine;
using Game.Main.Model;
using Game.XH;

namespace Game.Component
{
    public class SlideItem : BaseItem
    {
        public SlideItem()
        {
        }

        public override void Init(ItemArchiveData data)
        {
            base.Init(data);
            
        }

        protected override void LateUpdate()
        {
            base.LateUpdate();

            // Walks the children from last to first each frame. A child starts sliding only when
            // it is standing and at least 0.01 above this item's y, so items already at the bottom
            // are left alone.
            for(int i = childItems.Count - 1; i >= 0; --i)
            {
                var child = childItems[i];
                if(child != null && child.CurMoveAnimType() == AnimType.Stand)
                {
                    if(child.GetPosition().y > transform.position.y && Mathf.Abs(child.GetPosition().y - transform.position.y) >= 0.01f)
                    {
                        child.StartSlide(transform.position, itemData.scriptParams.Equals("left"), this);
                    }
                }
            }
        }

        /// <summary>
        /// Returns origin.y + 0.4·d^1.5, where d is the horizontal distance onto the raised side,
        /// and a flat origin.y on the other side. Example with "left" and origin (0,0): curX 4
        /// gives 0.4·8 = 3.2, and curX −1 gives 0.
        /// </summary>
        public override float GetSlideY(Vector2 originalPoint, float curX)
        {
            if(itemData.scriptParams.Equals("left"))
            {
                if(curX <= originalPoint.x)
                {
                    return originalPoint.y;
                }

                return originalPoint.y + Mathf.Pow(curX - originalPoint.x, 1.5f) * 0.4f;
            }
            else
            {
                if(curX >= originalPoint.x)
                {
                    return originalPoint.y;
                }

                return originalPoint.y + Mathf.Pow(originalPoint.x - curX, 1.5f) * 0.4f;
            }
        }
    }
}
