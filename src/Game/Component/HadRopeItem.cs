using Game.Const;
using Game.Core;
using Game.Main.Model;
using SimpleJSON;
using UnityEngine;

namespace Game.Component
{
    /// <summary>
    /// 带绳道具: an item on a rope from the item it belongs on (its place item, where it first
    /// lies). Let go where it may not stay, it goes back there along the rope. It also tells its
    /// subclasses when it meets or leaves another item's component trigger while dragged.
    /// </summary>
    public class HadRopeItem : BaseItem
    {
        public const float PUT_BACK_SPEED = 10f;

        public BaseItem placeItem;
        public bool needBack;
        private bool isPuttingBack;

        /// <summary>
        /// The item it lies on at the start is the one it belongs to, unless it saved another.
        /// </summary>
        public void InitPlaceItem()
        {
            if (placeItem == null)
            {
                placeItem = archiveData.intParam1 != 0 ? Singleton<Main.View.Scene>.Instance.GetItemByIndex((uint)archiveData.intParam1) : parentItem;
            }
        }

        /// <summary>
        /// Starts the way back to the place item, when it needs to go back.
        /// </summary>
        public void PutBackPlaceItem()
        {
            if (needBack && placeItem != null && parentItem != placeItem)
            {
                if (parentItem != null)
                {
                    parentItem.ReleaseAttachItem(this);
                }
                isPuttingBack = true;
            }
        }

        public void UpdatePutBackAnim()
        {
            if (!isPuttingBack)
            {
                return;
            }
            Vector3 target = placeItem.GetPlatform() != null ? placeItem.GetPlatform().Find("Point").position : placeItem.model.position;
            Vector3 next = Vector3.MoveTowards(transform.position, new Vector3(target.x, target.y, transform.position.z), PUT_BACK_SPEED * Time.deltaTime);
            SetPosition(next.x, next.y);
            if (Vector2.Distance(next, target) < 0.001f)
            {
                EndPutBack();
            }
        }

        private void EndPutBack()
        {
            isPuttingBack = false;
            needBack = false;
            placeItem.AttachItem(this, DepthType.Front, AttachType.PlacePoint, true);
        }

        public override void TouchDown(TouchEventData touchEventData)
        {
            isPuttingBack = false;
            base.TouchDown(touchEventData);
            // Let go, it goes back to its place item unless a subclass keeps it where it is.
            needBack = true;
        }

        public override void PackData(JSONObject obj)
        {
            // On its way back, it is saved where it comes to rest.
            if (isPuttingBack)
            {
                EndPutBack();
            }
            base.PackData(obj);
            if (placeItem != null)
            {
                obj[EncodeConst.ID_59] = placeItem.archiveData.index;
            }
        }

        protected override void OnTriggerEnter2D(Collider2D collision)
        {
            int count = itemCompColls.Count;
            base.OnTriggerEnter2D(collision);
            if (itemCompColls.Count > count)
            {
                OnItemCompTriggerEnter(itemCompColls[itemCompColls.Count - 1]);
            }
        }

        protected override void OnTriggerExit2D(Collider2D collision)
        {
            ColliderData data = itemCompColls.Find(d => d.coll == collision);
            base.OnTriggerExit2D(collision);
            if (data != null && !itemCompColls.Contains(data))
            {
                OnItemCompTriggerExit(data);
            }
        }

        protected virtual void OnItemCompTriggerEnter(ColliderData collData)
        {
        }

        protected virtual void OnItemCompTriggerExit(ColliderData collData)
        {
        }
    }
}
