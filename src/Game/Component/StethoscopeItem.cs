/*
 * A rope-held stethoscope that plays its drag sound only while touching a target, and returns to
 * its place point when released. targetItem holds the single current target. Entering a target
 * clears the old one first, and leaving clears it only if the exited object is that same target.
 * The sound is stopped through ResetTargetItem, which also runs on touch up.
 * PutBackPlaceItemImmediately lets other code snap the stethoscope home at once.
 */
using System;
using Game.Component;
using Game.Core;
using Game.Main.Model;
using Game.Manager;
using UnityEngine;
using BasicScript;
using Game.XH;
using SimpleJSON;

namespace Game.Component
{
    /*
     * 听诊器
     */
    public class StethoscopeItem : HadRopeItem
    {

        /// <summary>
        /// The item the sound is currently playing for; null means no sound should be running.
        /// </summary>
        private BaseItem targetItem;

        public StethoscopeItem() : base()
        {
        }

        public override void Init(ItemArchiveData data)
        {
            base.Init(data);
        }

        public override void ResetState()
        {
            base.ResetState();
            // The place point is set up again on each reset.
            InitPlaceItem();
        }

        protected override void LateUpdate()
        {
            base.LateUpdate();
            UpdatePutBackAnim();
        }

        protected override void OnItemCompTriggerEnter(ColliderData collData)
        {
            base.OnItemCompTriggerEnter(collData);
            // Characters' body triggers and script type 220 items are both valid targets;
            // entering a new one drops the previous target first so only one sound runs.
            if (collData.trigger.type == ItemComponentTrigger.Type.Body && collData.trigger.owner.itemData.scriptType == ScriptType.CHARACTER)
            {
                ResetTargetItem();
                targetItem = collData.trigger.owner;
                base.PlayDragSound();
            }
        }

        protected override void OnItemCompTriggerExit(ColliderData collData)
        {
            base.OnItemCompTriggerExit(collData);
            // Exiting some other character's body leaves the current target and its sound alone.
            if (targetItem != null && collData.trigger.type == ItemComponentTrigger.Type.Body && collData.trigger.owner.itemData.scriptType == ScriptType.CHARACTER && collData.trigger.owner == targetItem)
            {
                ResetTargetItem();
            }
        }

        protected override void OnItemTriggerEnter(ColliderData collData)
        {
            base.OnItemTriggerEnter(collData);
            if (collData != null && collData.item != null && collData.item.itemData.scriptType == 220)
            {
                ResetTargetItem();
                targetItem = collData.item;
                base.PlayDragSound();
            }
        }

        protected override void OnItemTriggerExit(ColliderData collData)
        {
            base.OnItemTriggerExit(collData);
            // As with characters, only leaving the current type 220 target clears it.
            if (collData != null && collData.item != null && collData.item.itemData.scriptType == 220 && collData.item == targetItem)
            {
                ResetTargetItem();
            }
        }


        /// <summary>
        /// Empty override, so any call through this virtual method does nothing; the sound starts
        /// only from the base.PlayDragSound calls made when a target is entered.
        /// </summary>
        protected override void PlayDragSound()
        {
        }

        private void ResetTargetItem()
        {
            // The null check keeps StopDragSound from running when no sound was started.
            if (targetItem != null)
            {
                targetItem = null;
                StopDragSound();
            }
        }

        public override void TouchDown(TouchEventData touchEventData)
        {
            base.TouchDown(touchEventData);
            needBack = true;
        }

        public override void TouchMove(TouchEventData touchEventData)
        {
            base.TouchMove(touchEventData);
        }

        public override void TouchUp(TouchEventData touchEventData)
        {
            base.TouchUp(touchEventData);
            // Releasing sends the stethoscope back toward its place point and then stops any
            // running sound.
            PutBackPlaceItem();
            ResetTargetItem();
        }

        public void PutBackPlaceItemImmediately()
        {
            // Does nothing without a place item. Releasing the current parent first keeps the item
            // from staying under that parent; it is then attached in front at the place point,
            // with its position updated.
            if (placeItem != null)
            {
                if (parentItem != null)
                {
                    parentItem.ReleaseAttachItem(this);
                }
                placeItem.AttachItem(this, DepthType.Front, AttachType.PlacePoint, true);
            }
        }

    }
}
