/*
 * A surfboard variant that switches to a placed look while it rests empty on a parent whose first
 * allowed place type matches its own place type. After every attach or release it re-checks that
 * condition and picks Place or Normal. Place shows the PlaceState child, takes its collider size
 * and position, disables the platform and refuses to pick up other items. Normal restores the
 * NormalState child, its collider and the platform.
 */
using System;
using Game.Component;
using Game.Core;
using Game.Main.Model;
using Game.Manager;
using UnityEngine;
using BasicScript;
using Game.XH;

namespace Game.Component
{
    public class SurfboardBItem : SurfboardItem
    {

        private enum State { Normal, Place }

        private State state = State.Normal;

        public SurfboardBItem() : base()
        {
        }

        public override void Init(ItemArchiveData data)
        {
            base.Init(data);
        }

        public override void OnAttachItemComplete(bool updatePosition)
        {
            base.OnAttachItemComplete(updatePosition);
            // All four parts must hold: no children, a parent, a non-null place type list, and a
            // first entry equal to this board's place type. If any fails, the state is Normal.
            if (childItems.Count < 1 && parentItem != null && parentItem.itemData.canPlaceTypes != null && parentItem.itemData.canPlaceTypes[0] == itemData.placeType)
            {
                SetState(State.Place);
            }
            else
            {
                SetState(State.Normal);
            }
        }

        public override void OnReleaseAttachItem(BaseItem oldParent)
        {
            base.OnReleaseAttachItem(oldParent);
            if (childItems.Count < 1 && parentItem != null && parentItem.itemData.canPlaceTypes != null && parentItem.itemData.canPlaceTypes[0] == itemData.placeType)
            {
                SetState(State.Place);
            }
            else
            {
                SetState(State.Normal);
            }
        }

        public override bool CanAttatchItem()
        {
            // In Place state nothing can be attached; otherwise the base surfboard's upright check
            // applies.
            if (state == State.Place)
            {
                return false;
            }
            return base.CanAttatchItem();
        }

        private void SetState(State val)
        {
            // Same-state calls return early, so the collider and platform are changed only on a
            // real switch.
            if (state == val)
            {
                return;
            }
            state = val;

            Transform normal = model.Find("NormalState");
            Transform place = model.Find("PlaceState");
            if (state == State.Normal)
            {
                XHTransform.SetObjectActive(normal, true);
                XHTransform.SetObjectActive(place, false);
                BoxCollider2D bc = normal.GetComponent<BoxCollider2D>();
                coll.size = bc.size;
                coll.offset = normal.localPosition;
                SetPlatformEnabled(true);
            }
            else
            {
                XHTransform.SetObjectActive(normal, false);
                XHTransform.SetObjectActive(place, true);
                BoxCollider2D bc = place.GetComponent<BoxCollider2D>();
                coll.size = bc.size;
                coll.offset = place.localPosition;

                SetPlatformEnabled(false);
            }
        }

    }
}
