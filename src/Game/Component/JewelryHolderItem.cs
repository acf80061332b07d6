/*
 * Lets an item be hung on up to three anchor children of the model: Head, Face and Body. Init
 * looks up each child. Where a child exists, Init puts it on the component-trigger layer and adds
 * an ItemComponentTrigger whose attach callback is OnComponentAttachItemTrigger. That callback
 * maps the trigger's type to an attach type and calls AttachItem. AttachItem reparents the item
 * under the matching anchor before the base class handles the attachment. CanPutHead, CanPutFace
 * and CanPutBody report whether the anchor exists, so callers can check before an attach that
 * needs it.
 */
using System;
using UnityEngine;
using Game.Core;
using Game.Main.Model;

namespace Game.Component
{
    public class JewelryHolderItem : BaseItem
    {
        private Transform head = null;
        private Transform face = null;
        private Transform body = null;
        public JewelryHolderItem()
        {
        }

        /// <summary>
        /// An anchor missing from the model stays null and gets no trigger; the Can... checks below
        /// rely on that null.
        /// </summary>
        public override void Init(ItemArchiveData data)
        {
            base.Init(data);

            head = model.Find("Head");
            if (head != null)
                InitComponentTrigger(head.gameObject, ItemComponentTrigger.Type.Head, null, null, OnComponentAttachItemTrigger);

            face = model.Find("Face");
            if (face != null)
                InitComponentTrigger(face.gameObject, ItemComponentTrigger.Type.Face, null, null, OnComponentAttachItemTrigger);

            body = model.Find("Body");
            if (body != null)
                InitComponentTrigger(body.gameObject, ItemComponentTrigger.Type.Body, null, null, OnComponentAttachItemTrigger);
        }

        /// <summary>
        /// Init wires only the attach callback; the enter and exit callbacks are passed as null.
        /// </summary>
        private void InitComponentTrigger(GameObject obj, ItemComponentTrigger.Type type, ItemComponentTrigger.EnterCollision onEnter, ItemComponentTrigger.ExitCollision onExit, ItemComponentTrigger.AttachItem onAttachItem)
        {
            // The physics layer the attach triggers are placed on; changing it changes which
            // colliders can reach these triggers.
            obj.layer = (int)SceneLayerOrder.COMPONENT_TRIGGER;
            ItemComponentTrigger trigger = obj.AddComponent<ItemComponentTrigger>();
            trigger.Init(this, type, onEnter, onExit, onAttachItem);
        }

        /// <summary>
        /// Returns the anchor the item was parented to. It returns null when the trigger type
        /// matches none of the three, or when AttachItem refuses, for example because the item
        /// already has a parent. updatePosition is passed as false, so the put offsets from
        /// itemData are not applied on this path.
        /// </summary>
        public Transform OnComponentAttachItemTrigger(BaseItem item, ItemComponentTrigger trigger)
        {
            if (trigger.type == ItemComponentTrigger.Type.Head)
            {
                if (this.AttachItem(item, DepthType.Front, AttachType.PutHead, false))
                    return head;
            }
            else if (trigger.type == ItemComponentTrigger.Type.Face)
            {
                if (this.AttachItem(item, DepthType.Front, AttachType.PutFace, false))
                    return face;
            }
            else if (trigger.type == ItemComponentTrigger.Type.Body)
            {
                if (this.AttachItem(item, DepthType.Front, AttachType.PutBody, false))
                    return body;
            }

            return null;
        }

        public override bool AttachItem(BaseItem item, DepthType depthType, AttachType attachType, bool updatePosition)
        {
            // An item that already has a parent is refused before any reparenting, so the base
            // attach is never reached for it.
            if (item.parentItem != null)
                return false;

            if (attachType == AttachType.PutHead)
                AttachItemToHead(item, updatePosition);
            else if (attachType == AttachType.PutFace)
                AttachItemToFace(item, updatePosition);
            else if (attachType == AttachType.PutBody)
                AttachItemToBody(item, updatePosition);

            // Attach types other than the three put types skip the reparenting above and go
            // straight to the base attach.
            return base.AttachItem(item, depthType, attachType, updatePosition);
        }

        /// <summary>
        /// Requires head to exist, which callers can check with CanPutHead beforehand.
        /// </summary>
        private void AttachItemToHead(BaseItem item, bool updatePosition)
        {
            item.SetParent(head.transform);
            // The offsets come from the attached item's own data, not from the holder, and are
            // applied in the anchor's local space.
            if (updatePosition)
                item.SetLocalPosition(item.itemData.putHeadX, item.itemData.putHeadY);
        }

        private void AttachItemToFace(BaseItem item, bool updatePosition)
        {
            item.SetParent(face.transform);
            if (updatePosition)
                item.SetLocalPosition(item.itemData.putFaceX, item.itemData.putFaceY);
        }

        private void AttachItemToBody(BaseItem item, bool updatePosition)
        {
            item.SetParent(body.transform);
            if (updatePosition)
                item.SetLocalPosition(item.itemData.putBodyX, item.itemData.putBodyY);
        }

        /// <summary>
        /// The item argument is not consulted; any item is accepted as long as the Head anchor
        /// exists.
        /// </summary>
        public override bool CanPutHead(BaseItem item)
        {
            if (head == null)
                return false;

            return true;
        }

        public override bool CanPutFace()
        {
            if (face == null)
                return false;

            return true;
        }

        public override bool CanPutBody()
        {
            if (body == null)
                return false;

            return true;
        }
    }
}
