/*
 * A brush that paints its own itemData.color onto a board it is dragged across. While no board is
 * targeted, each touch down or move raycasts at the touch point. Every PaintBoard hit receives
 * PaintDown, and the last one hit becomes the target. After that, moves go to the target's
 * PaintMove, and touch up sends PaintUp and clears the target so the next drag searches again.
 */
using Game.Main.Model;
using Game.Main.View;
using Game.Manager;
using Game.XH;
using UnityEngine;

namespace Game.Component
{
    public class PaintBrushItem : BaseItem
    {
        /// <summary>
        /// The board that receives the current stroke; null between strokes or while the brush is
        /// not over a board.
        /// </summary>
        private PaintBoardItem targetBoard;
        public override void Init(ItemArchiveData data)
        {
            base.Init(data);
        }

        override public void TouchDown(TouchEventData touchEventData)
        {
            base.TouchDown(touchEventData);
            CheckPaintBoard(touchEventData);
        }

        override public void TouchMove(TouchEventData touchEventData)
        {
            base.TouchMove(touchEventData);
            CheckPaintBoard(touchEventData);
        }

        override public void TouchUp(TouchEventData touchEventData)
        {
            base.TouchUp(touchEventData);

            if (targetBoard != null)
            {
                targetBoard.PaintUp(touchEventData, itemData.color);
                targetBoard = null;
            }
        }

        private void CheckPaintBoard(TouchEventData touchEventData)
        {
            if (targetBoard == null)
            {
                // Casts only against items' colliders and expects each collider to sit one level below
                // its BaseItem.
                RaycastHit2D[] rayHits = Physics2D.RaycastAll(touchEventData.curPos, Vector2.zero, 15, 1 << ITEM_LAYER);
                for (int i = 0; i < rayHits.Length; i++)
                {
                    if (rayHits[i].collider != null)
                    {
                        // The BaseItem is taken from the collider's parent transform.
                        BaseItem item = rayHits[i].collider.transform.parent.GetComponent<BaseItem>();
                        if (item != null && item.itemData.scriptType == ItemScriptType.PaintBoard)
                        {
                            // The cast relies on the PaintBoard script type being used only by
                            // PaintBoardItem.
                            targetBoard = (PaintBoardItem)item;
                            // PaintDown only starts a stroke if the board has no finger active.
                            targetBoard.PaintDown(touchEventData, itemData.color);
                        }
                    }
                }
            }
            else
            {
                targetBoard.PaintMove(touchEventData, itemData.color);
            }
        }
    }
}
