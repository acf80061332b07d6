/*
 * A box that shows either a folded or an unfolded model and resizes its collider to match. It
 * unfolds while pressed; when released or reset it stays unfolded only if its parent is a
 * character, and otherwise folds again. Folding hides its children. If the stethoscope it last
 * received is no longer among them, folding also snaps that stethoscope back to its place point
 * and hides it. Items attached while the box is folded are hidden, and attaching a script type 119
 * item records it as that stethoscope.
 */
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
     * 听诊器盒
     */
    public class StethoscopeBoxItem : BaseItem
    {
        private enum State { None, Fold, Unfold }

        /// <summary>
        /// Starts at None so that the first SetState call, whether Fold or Unfold, always applies.
        /// </summary>
        private State state = State.None;

        private StethoscopeItem stethoscope;

        public StethoscopeBoxItem() : base()
        {
        }

        public override void Init(ItemArchiveData data)
        {
            base.Init(data);
        }

        public override void ResetState()
        {
            base.ResetState();
            CheckState();
        }

        private void CheckState()
        {
            if (parentItem is CharacterItem)
            {
                SetState(State.Unfold);
            }
            else
            {
                SetState(State.Fold);
            }
        }

        public override void TouchDown(TouchEventData touchEventData)
        {
            base.TouchDown(touchEventData);
            SetState(State.Unfold);
        }

        public override void TouchUp(TouchEventData touchEventData)
        {
            base.TouchUp(touchEventData);
            CheckState();
        }

        public override bool AttachItem(BaseItem item, DepthType depthType, AttachType attachType, bool updatePosition)
        {
            bool attached = base.AttachItem(item, depthType, attachType, updatePosition);
            if (attached)
            {
                if (state == State.Fold)
                {
                    // Attachments made while folded stay hidden until unfolding runs
                    // SetChildsVisible(true).
                    item.SetVisible(false);
                }
                if (item.itemData.scriptType == 119)
                {
                    stethoscope = (StethoscopeItem)item;
                }
            }
            return attached;
        }

        private void SetState(State val)
        {
            // Calls with the current state return early, leaving visuals and collider untouched.
            if (state == val)
            {
                return;
            }
            // The state is stored before the child lookup, so if Fold or Unfold is missing the
            // state changes but the visuals and collider stay as they were.
            state = val;
            Transform fold = model.Find("Fold");
            Transform unfold = model.Find("Unfold");
            if (fold == null || unfold == null)
            {
                return;
            }
            fold.gameObject.SetActive(state == State.Fold);
            unfold.gameObject.SetActive(state == State.Unfold);
            if (state == State.Fold)
            {
                SetChildsVisible(false);
                if (stethoscope != null && !ContainsChild(stethoscope))
                {
                    stethoscope.PutBackPlaceItemImmediately();
                    stethoscope.SetVisible(false);
                }
                // The collider takes the Fold child's local position as its offset and that
                // child's BoxCollider2D size.
                coll.offset = fold.localPosition;
                coll.size = fold.GetComponent<BoxCollider2D>().size;
            }
            else if (state == State.Unfold)
            {
                SetChildsVisible(true);
                coll.offset = unfold.localPosition;
                coll.size = unfold.GetComponent<BoxCollider2D>().size;
                // Only the first child of script type 95 gets its joint reset, after unfolding has
                // made the children visible again.
                for (int i = 0; i < childItems.Count; i++)
                {
                    if (childItems[i] != null && childItems[i].itemData.scriptType == 95)
                    {
                        ((RopeItem)childItems[i]).ResetJoint();
                        break;
                    }
                }
            }
        }
    }
}
