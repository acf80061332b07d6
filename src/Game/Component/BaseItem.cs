/*
 * Gives every scene item its shared life: it is restored from a saved record, written back to
 * JSON, dragged by touch, taken by another item's platform or component trigger, dropped onto
 * platforms or the floor, and moved each frame while falling, sliding or tilting. Init must run
 * first; it fills itemData, model, coll and platforms, which nearly every other member reads.
 * While isDrag is true, the two trigger callbacks keep lists of what the collider overlaps.
 * TouchUp hands those lists to CheckColls, which attaches, feeds or drops the item, and then
 * clears them. AttachItem and ReleaseAttachItem keep childItems and parentItem in step. DropDown,
 * FreeFall and StartSlide only set moveAnim and targets, which LateUpdate then carries out over
 * later frames.
 */
using System.Collections.Generic;
using Game.Const;
using Game.Core;
using Game.Main.Model;
using Game.Main.View;
using Game.Manager;
using Game.XH;
using SimpleJSON;
using UnityEngine;

namespace Game.Component
{
    /// <summary>
    /// 道具基类: the common life of every item in a scene. Its prefab holds a Model (with the item's
    /// collider, on layer ITEM_LAYER, and its platforms), and optionally FrontMask, BackMask and
    /// DragEfc. The scene presses, drags, releases and taps it; a released item is taken by a
    /// component trigger or a platform it is over, or it falls down. Items attached to it move
    /// with it and are saved with it.
    /// </summary>
    public class BaseItem : MonoBehaviour
    {
        /// <summary>
        /// How an item is attached to its parent. A config's placeAttachType n is value n + 1.
        /// </summary>
        public enum AttachType
        {
            /// <summary>
            /// PackData saves (int)attachType and Init casts it back, so the order of these members
            /// is part of the save format. ReleaseAttachItem sets None.
            /// </summary>
            None,
            /// <summary>
            /// AttachItem only treats Place, PlacePoint, Center and Sit specially, when it chooses
            /// a parent transform and a position. The other values are stored and saved but change
            /// nothing in this class.
            /// </summary>
            Place,
            PlacePoint,
            Center,
            Sit,
            PutHead,
            PutFace,
            PutBody,
            PutLeftHand,
            PutRightHand,
            PutLeftLeg,
            PutRightLeg,
            LeftHandTake,
            RightHandTake,
            LieLeft,
            LieRight,
            LieCenter,
            LieCenterB,
            Pack,
            Wear
        }

        /// <summary>
        /// The tilt: at rest, or turning to the angle its place gives (CalculateAngle).
        /// </summary>
        public enum RotateAnimType
        {
            /// <summary>
            /// Static stops the tilt step in LateUpdate. Back makes LateUpdate move tiltAngle
            /// toward CalculateAngle every frame until it is within half a degree, and then set
            /// Static again.
            /// </summary>
            Static,
            Back
        }

        /// <summary>
        /// These layer numbers are set on Model and on the platforms in Init, and OnTriggerEnter2D
        /// tests them to sort what a dragged item meets. The storage-box layer is only read here,
        /// never set.
        /// </summary>
        public const int ITEM_LAYER = 9;
        public const int PLATFORM_LAYER = 10;
        public const int STORAGE_BOX_LAYER = 11;
        /// <summary>
        /// For CheckPlatform: the platforms of the items on every scene layer.
        /// </summary>
        public const int ANY_LAYER = -1;
        /// <summary>
        /// Falling speed gained per second, in world units.
        /// </summary>
        public const float GRAVITY = 30f;
        /// <summary>
        /// LateUpdate moves a sliding item this many world units per second along x. At 60 frames
        /// per second that is about 0.067 units per frame.
        /// </summary>
        public const float SLIDE_SPEED = 4f;

        /// <summary>
        /// itemData is the config for the id, looked up from SceneModel. archiveData is this
        /// instance's saved record, which SetLayer, SetArchiveDataPosition and AddCreateItem change
        /// in place.
        /// </summary>
        public ItemData itemData;
        public ItemArchiveData archiveData;
        public Transform model;
        public Transform frontMask;
        public Transform backMask;
        public Transform dragEfc;
        public BoxCollider2D coll;
        /// <summary>
        /// Within this class, only AttachItem and ReleaseAttachItem change this list, and each also
        /// sets the child's parentItem. This keeps the two links consistent.
        /// </summary>
        public List<BaseItem> childItems = new List<BaseItem>();
        public BaseItem parentItem;
        public AttachType attachType;
        public ItemDepthSystem depthSystem;
        /// <summary>
        /// What the item touches while it is dragged: other items' component triggers, platforms,
        /// storage-box areas and bodies.
        /// </summary>
        public List<ColliderData> itemCompColls = new List<ColliderData>();
        /// <summary>
        /// Filled only during a drag by OnTriggerEnter2D and emptied by OnTriggerExit2D. TouchUp
        /// clears it after CheckColls has read it.
        /// </summary>
        public List<ColliderData> platformColls = new List<ColliderData>();
        public List<ColliderData> storageBoxColls = new List<ColliderData>();
        public List<ColliderData> itemColls = new List<ColliderData>();
        public List<Transform> platforms = new List<Transform>();
        /// <summary>
        /// Set only by TouchDown, and only for items whose config allows dragging. TouchMove,
        /// TouchUp and both trigger callbacks return early while it is false.
        /// </summary>
        public bool isDrag;
        /// <summary>
        /// Set on entering a storage-box area. It is recounted on each exit, so overlapping boxes
        /// keep it true until the last one is left, and TouchUp resets it.
        /// </summary>
        public bool isInSBArea;
        public float curModelOffsetX;
        public float curModelOffsetY;
        /// <summary>
        /// The rest angle and the current angle (degrees) of the tilt.
        /// </summary>
        public float restAngle;
        public float tiltAngle;
        public RotateAnimType rotateAnimType;
        /// <summary>
        /// GetAudioPlayer creates it on demand as a child object, and RemoveAudioPlayer destroys
        /// it. TouchDown treats a source that is already playing as sound it must not take over.
        /// </summary>
        public AudioPlayer audioPlayer;

        /// <summary>
        /// The item's position minus the touch point at the press. TouchMove adds it back to each
        /// new touch point, so the finger keeps its grip point on the item.
        /// </summary>
        private Vector3 dragOffset;
        /// <summary>
        /// LateUpdate acts only on Fall and Slide. TouchDown, AttachItem and MoveToLocalPosition
        /// reset it to Stand, which cancels a fall or slide in progress.
        /// </summary>
        private AnimType moveAnim = AnimType.Stand;
        /// <summary>
        /// The landing point of a fall, kept in the parent's local space, so it follows a parent
        /// that moves during the fall. LateUpdate and PackData turn it back into world space.
        /// </summary>
        private Vector3 fallTo;
        /// <summary>
        /// FreeFall resets it to 0, and LateUpdate raises it by GRAVITY per second until the item
        /// lands.
        /// </summary>
        private float fallSpeed;
        private SlideItem slide;
        /// <summary>
        /// The slide's foot. Its x is where the slide stops, and the whole point is the origin
        /// passed to the slide object's GetSlideY.
        /// </summary>
        private Vector2 slideOrigin;
        private bool slideLeft;
        // Whether this drag started the drag sound and effect, which are not already running for
        // the item itself (a speaker's music).
        private bool dragSoundStarted;
        private bool dragEffectStarted;

        public BaseItem()
        {
        }

        #region 初始化和存档

        /// <summary>
        /// Expects the prefab to hold Model and every numbered platform that platformNum counts.
        /// Each of these is used without a null check.
        /// </summary>
        public virtual void Init(ItemArchiveData data)
        {
            archiveData = data;
            itemData = Singleton<SceneModel>.Instance.GetItemData(data.id);
            model = transform.Find("Model");
            model.gameObject.layer = ITEM_LAYER;
            coll = model.GetComponent<BoxCollider2D>();
            // Trigger colliders report overlaps instead of pushing other bodies. The Rigidbody2D
            // on the root lets the trigger messages of the Model's collider reach this component,
            // which sits on the root.
            coll.isTrigger = true;
            // The body is added only when it is missing, so a prefab that brings its own keeps its
            // settings.
            if (GetComponent<Rigidbody2D>() == null)
            {
                gameObject.AddComponent<Rigidbody2D>();
            }
            // Optional parts are looked up only when the config lists them, and otherwise stay
            // null. PlayDragEffect and StopDragEffect check dragEfc for null before using it.
            frontMask = itemData.HasPart("FrontMask") ? transform.Find("FrontMask") : null;
            backMask = itemData.HasPart("BackMask") ? transform.Find("BackMask") : null;
            dragEfc = itemData.HasPart("DragEfc") ? transform.Find("DragEfc") : null;
            XHTransform.SetObjectActive(dragEfc, false);
            // Platforms are named Platform, Platform2, Platform3 and so on. For platformNum 3 the
            // loop finds Platform, Platform2 and Platform3 under Model, so each one's index in
            // platforms is its name number minus one.
            for (int i = 0; i < itemData.platformNum; i++)
            {
                Transform platform = model.Find(i == 0 ? "Platform" : "Platform" + (i + 1));
                platform.gameObject.layer = PLATFORM_LAYER;
                platform.GetComponent<BoxCollider2D>().isTrigger = true;
                platforms.Add(platform);
            }
            depthSystem = new ItemDepthSystem(this);
            depthSystem.depthType = (DepthType)data.depthType;
            attachType = (AttachType)data.attachType;
            // Only the world position comes from mapX and mapY here. Parenting to another item is
            // left to AttachItem.
            SetPosition(data.mapX, data.mapY);
            restAngle = data.angle;
            // Both angles start at the saved value and rotateAnimType is still Static, so the item
            // shows this angle at once instead of turning to it.
            tiltAngle = data.angle;
            SetLocalRotation(new Vector3(0, 0, data.angle));
            // A saved flip means the model is mirrored, so it is negated: FlipHorizontal(true)
            // keeps the model as drawn. PackData writes 1 back exactly when the model's x scale is
            // negative.
            FlipHorizontal(!data.flip);
        }

        /// <summary>
        /// Runs once every item of the map is made and attached, to show the restored state. The
        /// colliders of the component triggers that the item made in Init are triggers.
        /// </summary>
        public virtual void ResetState()
        {
            // Passing true includes inactive children, so triggers under hidden parts are set too.
            foreach (ItemComponentTrigger trigger in GetComponentsInChildren<ItemComponentTrigger>(true))
            {
                trigger.GetComponent<BoxCollider2D>().isTrigger = true;
            }
            UpdateFrontDepth();
        }

        /// <summary>
        /// Writes only this item's own record. Children are not written from here; each child
        /// stores its parent's index in PARENT_INDEX, and 0 is written when there is no parent.
        /// </summary>
        public virtual void PackData(JSONObject obj)
        {
            obj[ItemArchiveData.ID] = itemData.id;
            obj[ItemArchiveData.INDEX] = archiveData.index;
            obj[ItemArchiveData.MAP_ID] = archiveData.mapId;
            obj[ItemArchiveData.LAYER] = archiveData.layer;
            obj[ItemArchiveData.PARENT_INDEX] = parentItem != null ? parentItem.archiveData.index : 0u;
            obj[ItemArchiveData.ATTACH_TYPE] = (int)attachType;
            obj[ItemArchiveData.DEPTH_TYPE] = (int)depthSystem.depthType;
            // Saves the angle the item is turning toward, not the current tiltAngle, so a save
            // taken during the tilt animation stores the final tilt.
            obj[ItemArchiveData.ANGLE] = CalculateAngle();
            obj[ItemArchiveData.FLIP] = model.localScale.x < 0 ? 1 : 0;
            // The key is written only when the list has entries, so the key is absent for an item
            // that has made nothing.
            if (archiveData.createIndexs.Count > 0)
            {
                JSONArray created = new JSONArray();
                foreach (uint index in archiveData.createIndexs)
                {
                    created.Add(index);
                }
                obj[ItemArchiveData.CREATE_INDEXS] = created;
            }
            // An item on its way down is saved where it comes to rest.
            Vector3 position = moveAnim == AnimType.Fall ? transform.parent.TransformPoint(fallTo) : transform.position;
            // Coordinates are stored as five-decimal text; for example, 1.5 is written as 1.50000.
            obj[EncodeConst.ID_64] = position.x.ToString("F5");
            obj[EncodeConst.ID_65] = position.y.ToString("F5");
            // Local coordinates are written only for attached items. During a fall, fallTo is
            // already local to the parent, so it is used directly.
            if (parentItem != null)
            {
                Vector3 local = moveAnim == AnimType.Fall ? fallTo : transform.localPosition;
                obj[ItemArchiveData.LOCAL_X] = local.x.ToString("F5");
                obj[ItemArchiveData.LOCAL_Y] = local.y.ToString("F5");
            }
        }

        /// <summary>
        /// Recurses through childItems, so a whole attached stack takes the new layer and map
        /// together.
        /// </summary>
        public virtual void SetLayer(int layer, int mapId)
        {
            archiveData.layer = layer;
            archiveData.mapId = mapId;
            for (int i = 0; i < childItems.Count; i++)
            {
                childItems[i].SetLayer(layer, mapId);
            }
        }

        /// <summary>
        /// An item that may not leave its map is taken off this one when it is put in another scene.
        /// </summary>
        public void CheckDontPutOtherSceneItem()
        {
            // Walks backwards because ReleaseAttachItem removes the child from childItems. A
            // forward walk would skip the entry that moves into the freed slot.
            for (int i = childItems.Count - 1; i >= 0; i--)
            {
                BaseItem child = childItems[i];
                if (child.itemData.dontPutOtherScene)
                {
                    ReleaseAttachItem(child);
                    // The child starts from this item's position, not its own, and falls onto a
                    // platform below it or to the floor.
                    child.DropDown(transform.position, true);
                }
            }
        }

        #endregion

        #region 触摸

        /// <summary>
        /// The click sound plays even for an item that cannot be dragged. Only a draggable item is
        /// detached from its parent and starts a drag.
        /// </summary>
        public virtual void TouchDown(TouchEventData touchEventData)
        {
            PlayClickSound();
            if (!itemData.canDrag)
            {
                return;
            }
            if (parentItem != null)
            {
                parentItem.ReleaseAttachItem(this);
            }
            moveAnim = AnimType.Stand;
            isDrag = true;
            // Example: pressing at (2, 1) on an item at (2.5, 1.2) stores an offset of (0.5, 0.2),
            // and each move puts the item 0.5 right of and 0.2 above the finger.
            dragOffset = transform.position - touchEventData.curPos;
            // Lifts the item to the drag depth so it draws in front while it moves. The depth
            // system then re-sorts its attached parts for that depth.
            transform.SetZ(ZAxisConst.DRAG_ITEM);
            depthSystem.SortChildren();
            rotateAnimType = RotateAnimType.Back;
            // True when there is no player yet or its source is silent. A source that is already
            // playing, such as a looping sound of the item, keeps running, and TouchUp will not
            // stop it.
            dragSoundStarted = audioPlayer == null || !audioPlayer.source.isPlaying;
            if (dragSoundStarted)
            {
                PlayDragSound();
            }
            // True as well when there is no dragEfc; PlayDragEffect and StopDragEffect then return
            // at once.
            dragEffectStarted = dragEfc == null || !dragEfc.gameObject.activeSelf;
            if (dragEffectStarted)
            {
                PlayDragEffect();
            }
            // Subclasses turn on their own component triggers for the drag. TouchUp turns them off
            // again before CheckColls runs.
            SetComponentTriggerEnabled(true);
        }

        public virtual void TouchMove(TouchEventData touchEventData)
        {
            if (!isDrag)
            {
                return;
            }
            Vector3 target = touchEventData.curPos + dragOffset;
            // Passes z on every move so the item stays at the drag depth. OnMove runs after the
            // position and the child order are updated.
            SetPosition(target.x, target.y, ZAxisConst.DRAG_ITEM);
            depthSystem.SortChildren();
            OnMove();
        }

        /// <summary>
        /// The order matters here. CheckColls must read the overlap lists before they are cleared.
        /// If the lists were cleared first, every release would fall through to DropDown.
        /// </summary>
        public virtual void TouchUp(TouchEventData touchEventData)
        {
            if (!isDrag)
            {
                return;
            }
            isDrag = false;
            // Let go, the item stands upright again until a place tilts it.
            restAngle = 0;
            rotateAnimType = RotateAnimType.Back;
            if (dragSoundStarted)
            {
                StopDragSound();
            }
            if (dragEffectStarted)
            {
                StopDragEffect();
            }
            SetComponentTriggerEnabled(false);
            // CheckColls may attach the item, feed it to another item, or drop it. After that,
            // exit callbacks run for every trigger still listed, including one that has just taken
            // the item.
            CheckColls();
            // Let go, the item leaves the triggers it is still in.
            foreach (ColliderData data in itemCompColls)
            {
                if (data.trigger.OnExitCollision != null)
                {
                    data.trigger.OnExitCollision(this, data.trigger);
                }
            }
            // All lists are emptied so the next drag starts with no overlaps recorded.
            itemCompColls.Clear();
            platformColls.Clear();
            storageBoxColls.Clear();
            itemColls.Clear();
            isInSBArea = false;
        }

        /// <summary>
        /// A press and release in place, within a short time.
        /// </summary>
        public virtual void QuicklyTouch(TouchEventData touchEventData)
        {
            // The quick-tap sound is picked at random from quicklyClickSound. TriggerTouchUpEvent
            // is the hook that subclasses fill in for a tap.
            PlayQuicklyClickSound();
            TriggerTouchUpEvent();
        }

        public virtual void TriggerTouchUpEvent()
        {
        }

        /// <summary>
        /// Called while dragged, after each move.
        /// </summary>
        protected virtual void OnMove()
        {
        }

        #endregion

        #region 放置

        /// <summary>
        /// On release: a component trigger under the item takes it (or eats it), else a platform
        /// it is over, else it falls down.
        /// </summary>
        protected virtual void CheckColls()
        {
            // The trigger nearest the item is tried first.
            itemCompColls.Sort((a, b) => Vector2.Distance(a.coll.transform.position, transform.position).CompareTo(Vector2.Distance(b.coll.transform.position, transform.position)));
            // A Mouth trigger feeds the item to its owner only if this item can be eaten and the
            // owner can eat. Any other trigger takes the item only if OwnerTakes passes and its
            // OnAttachItem returns non-null. When one refuses, the next-nearest trigger is tried.
            for (int i = 0; i < itemCompColls.Count; i++)
            {
                ColliderData data = itemCompColls[i];
                if (data.trigger.type == ItemComponentTrigger.Type.Mouth)
                {
                    if (CanEat() && data.item.CanEatThings())
                    {
                        data.item.EatThings(this);
                        OnEaten();
                        return;
                    }
                }
                else if (data.trigger.OnAttachItem != null && OwnerTakes(data.trigger) && data.trigger.OnAttachItem(this, data.trigger) != null)
                {
                    return;
                }
            }
            // Platforms are tried from the end of the list, so the platform entered last during
            // the drag is tried first. If none accepts, DropDown searches for a platform below the
            // release point.
            for (int i = platformColls.Count - 1; i >= 0; i--)
            {
                if (PlaceOn(platformColls[i].item, true))
                {
                    return;
                }
            }
            DropDown(transform.position, true);
        }

        /// <summary>
        /// Whether this item goes on that part of the trigger's owner, and the owner takes it
        /// there: on the head, the face, the body (and its legs), or in or on the hands.
        /// </summary>
        private bool OwnerTakes(ItemComponentTrigger trigger)
        {
            // Each case needs both sides to agree: this item's config flag and the owner's
            // consent. Legs reuse CanPutBody, and hands accept an item that can either be held or
            // be put on a hand. Any other trigger type passes here and leaves the decision to
            // OnAttachItem.
            switch (trigger.type)
            {
                case ItemComponentTrigger.Type.Head:
                    return itemData.canPutHead && trigger.owner.CanPutHead(this);
                case ItemComponentTrigger.Type.Face:
                    return itemData.canPutFace && trigger.owner.CanPutFace();
                case ItemComponentTrigger.Type.Body:
                    return itemData.canPutBody && trigger.owner.CanPutBody();
                case ItemComponentTrigger.Type.LeftLeg:
                case ItemComponentTrigger.Type.RightLeg:
                    return itemData.canPutLeg && trigger.owner.CanPutBody();
                case ItemComponentTrigger.Type.LeftHand:
                case ItemComponentTrigger.Type.RightHand:
                    return (itemData.canHold || itemData.canPutHand) && trigger.owner.CanPutHand();
                default:
                    return true;
            }
        }

        /// <summary>
        /// Eaten, an item is gone.
        /// </summary>
        protected virtual void OnEaten()
        {
            Singleton<Scene>.Instance.RemoveItem(this);
        }

        /// <summary>
        /// Puts this item on the other item's platform, if both allow it.
        /// </summary>
        private bool PlaceOn(BaseItem target, bool updatePosition)
        {
            // Refuses itself and its own descendants, since either would create a loop in the
            // attach tree.
            if (target == null || target == this || target.IsDescendantOf(this))
            {
                return false;
            }
            // All four checks must pass: the target has platforms, its canPlaceTypes allow this
            // item, this item accepts the target, and the target's point check accepts it.
            if (!target.CanAttatchItem() || !target.CanPlaceItem(this) || !CanPlaceOnItem(target) || !target.CanPlaceOnPoint(this))
            {
                return false;
            }
            // The target's config chooses the depth order and the attach type. placeAttachType 0
            // becomes Place and 1 becomes PlacePoint.
            return target.AttachItem(this, (DepthType)target.itemData.placeSortType, (AttachType)(target.itemData.placeAttachType + 1), updatePosition);
        }

        private bool IsDescendantOf(BaseItem item)
        {
            // Follows parentItem links up to the root, so the cost grows with the depth of the
            // stack. An item is not its own descendant.
            for (BaseItem p = parentItem; p != null; p = p.parentItem)
            {
                if (p == item)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Puts the item at targetPos and lets it fall: onto a platform below it when
        /// checkPlatform, else to the floor line of the scene. An item on the floor (at or below
        /// that line) stays where it is.
        /// </summary>
        public void DropDown(Vector3 targetPos, bool checkPlatform)
        {
            if (parentItem != null)
            {
                parentItem.ReleaseAttachItem(this);
            }
            // The item goes back to its scene layer before anything else, so a platform that
            // accepts it below can parent it again.
            Singleton<Scene>.Instance.AttachItemToLayer(this, archiveData.layer);
            SetPosition(targetPos.x, targetPos.y);
            float groundY = Singleton<Scene>.Instance.GetGroundY();
            // Only a platform between the item and the floor line can catch it; one that refuses
            // the item lets it fall on to the next below.
            PlacePointData data = checkPlatform ? CheckPlatform(targetPos, ANY_LAYER, null, true, false) : new PlacePointData();
            // Example: released at y 5 with the floor at 0 and platform tops at 3 and 1. If the
            // item at 3 refuses, the search starts again just under 3 and finds the top at 1. The
            // loop ends when a platform takes the item, no platform is left, or the next top is
            // below the floor line.
            while (targetPos.y > groundY && data.result && data.position.y >= groundY)
            {
                if (PlaceOn(data.item, false))
                {
                    // PlaceOn with updatePosition false has already parented the item without
                    // moving it. FreeFall then animates it from targetPos down to the platform
                    // point.
                    FreeFall(targetPos, data.position);
                    return;
                }
                // Stepping 0.001 down excludes the refusing platform, and any other at the same
                // height, because onlyBelow lets a top through only up to 0.0001 above the search
                // point.
                data = CheckPlatform(new Vector3(targetPos.x, data.position.y - 0.001f), ANY_LAYER, null, true, false);
            }
            if (targetPos.y > groundY)
            {
                FreeFall(targetPos, new Vector3(targetPos.x, groundY));
            }
            else
            {
                SetArchiveDataPosition(transform.position);
            }
        }

        /// <summary>
        /// Falls (or moves) from one world point to another, then rests there: the point is kept
        /// on the part the item falls to, which may move meanwhile.
        /// </summary>
        public void FreeFall(Vector3 from, Vector3 to)
        {
            // fallTo is taken in the current parent's space, so FreeFall must be called after the
            // item is parented where it will rest.
            fallTo = transform.parent.InverseTransformPoint(to);
            fallSpeed = 0;
            SetPosition(from.x, from.y);
            // Setting moveAnim hands the motion to LateUpdate; the item only moves on later
            // frames.
            moveAnim = AnimType.Fall;
        }

        public void MoveToLocalPosition(Vector3 localPos)
        {
            // Cancels any fall or slide and snaps to the local x and y, keeping the local z.
            moveAnim = AnimType.Stand;
            transform.localPosition = new Vector3(localPos.x, localPos.y, transform.localPosition.z);
        }

        /// <summary>
        /// Finds the point of a platform under pos: on the given platform, or on the nearest
        /// platform of the items on that layer (or on any, with ANY_LAYER). With onlyBelow the platform's top must not be
        /// above pos; with clampX a pos beside the platform is moved onto its edge.
        /// </summary>
        public PlacePointData CheckPlatform(Vector3 pos, int layer, Transform platform, bool onlyBelow, bool clampX)
        {
            // result.result stays false when no platform qualifies, and position is then the
            // default value.
            PlacePointData result = new PlacePointData();
            List<Transform> candidates = new List<Transform>();
            if (platform != null)
            {
                candidates.Add(platform);
            }
            else
            {
                foreach (BaseItem item in Singleton<Scene>.Instance.GetItems())
                {
                    // Skips this item and its descendants, so it never lands on itself or on
                    // something it carries. Inactive items and items on other layers are skipped
                    // too, unless ANY_LAYER is given.
                    if (item != this && !item.IsDescendantOf(this) && (layer == ANY_LAYER || item.archiveData.layer == layer) && item.gameObject.activeInHierarchy)
                    {
                        candidates.AddRange(item.platforms);
                    }
                }
            }
            float bestY = float.MinValue;
            foreach (Transform candidate in candidates)
            {
                BoxCollider2D box = candidate.GetComponent<BoxCollider2D>();
                // Disabled colliders and inactive platforms are skipped, so
                // SetPlatformColliderEnable and SetPlatformEnabled take platforms out of this
                // search.
                if (box == null || !box.enabled || !candidate.gameObject.activeInHierarchy)
                {
                    continue;
                }
                Bounds rect = box.bounds;
                float x = pos.x;
                // Example: with clampX, an x of 4.2 over a platform spanning 1 to 3 becomes 3,
                // putting the point on the platform's edge. Without clampX, that platform is
                // skipped.
                if (x < rect.min.x || x > rect.max.x)
                {
                    if (!clampX)
                    {
                        continue;
                    }
                    x = Mathf.Clamp(x, rect.min.x, rect.max.x);
                }
                // The 0.0001 margin lets a platform whose top is exactly at pos.y count as below.
                if (onlyBelow && rect.max.y > pos.y + 0.0001f)
                {
                    continue;
                }
                // The highest qualifying top wins. With onlyBelow, that is the first surface a
                // falling item would meet.
                if (rect.max.y > bestY)
                {
                    bestY = rect.max.y;
                    result.result = true;
                    result.position = new Vector2(x, rect.max.y);
                    // The owner is the BaseItem above the platform. When AttachItem passes one of
                    // its own platforms, the owner is that item itself.
                    result.item = candidate.GetComponentInParent<BaseItem>();
                }
            }
            return result;
        }

        public Transform GetPlatform()
        {
            // Returns null for an item without platforms.
            return platforms.Count > 0 ? platforms[0] : null;
        }

        public Transform GetSitPoint()
        {
            return model.Find("SitPoint");
        }

        public Transform GetLiePoint()
        {
            return model.Find("LiePoint");
        }

        public float GetHeight()
        {
            // The config height is scaled by the item's own y scale, ignoring its sign; parent
            // scales are not applied. Example: height 2 with scale.y of -1.5 gives 3.
            return itemData.height * Mathf.Abs(transform.localScale.y);
        }

        public bool CanLie()
        {
            return itemData.lieType > 0;
        }

        public bool IsStatic()
        {
            // True only when the item is neither dragged, falling nor sliding.
            return !isDrag && moveAnim == AnimType.Stand;
        }

        public AnimType CurMoveAnimType()
        {
            return moveAnim;
        }

        /// <summary>
        /// Slides from where it is, to the left or right, down slide.GetSlideY to the slide's
        /// foot (slidePos).
        /// </summary>
        public void StartSlide(Vector3 slidePos, bool left, SlideItem slide)
        {
            // Only stores the slide. LateUpdate moves the item toward slidePos.x at SLIDE_SPEED
            // and, at the foot, drops it straight to the floor line without checking platforms.
            this.slide = slide;
            slideOrigin = slidePos;
            slideLeft = left;
            moveAnim = AnimType.Slide;
        }

        public virtual float GetSlideY(Vector2 originalPoint, float curX)
        {
            // The base shape is flat at originalPoint.y. LateUpdate asks the slide object, not the
            // sliding item, for this height.
            return originalPoint.y;
        }

        #endregion

        #region 挂载

        /// <summary>
        /// Takes item on this one: it moves and is saved with this item from now on.
        /// </summary>
        public virtual bool AttachItem(BaseItem item, DepthType depthType = DepthType.Child, AttachType attachType = AttachType.Center, bool updatePosition = true)
        {
            // Refuses null, itself, an item already attached here, and any ancestor of this item,
            // so the attach tree never gains a loop.
            if (item == null || item == this || childItems.Contains(item) || IsDescendantOf(item))
            {
                return false;
            }
            if (item.parentItem != null)
            {
                // An item has at most one parent, so it leaves its old one first.
                item.parentItem.ReleaseAttachItem(item);
            }
            Singleton<Scene>.Instance.RemoveFromLayer(item);
            childItems.Add(item);
            item.parentItem = this;
            item.attachType = attachType;
            item.depthSystem.depthType = depthType;
            // Cancels any fall or slide the item was in.
            item.moveAnim = AnimType.Stand;
            Transform platform = GetPlacePlatform(item);
            // An item already somewhere under this transform keeps its current parent transform.
            if (!item.transform.IsChildOf(transform))
            {
                // A seated item moves with the seat point it sits on.
                Transform seat = attachType == AttachType.Sit ? GetSitPoint() : null;
                // Place and PlacePoint go under the chosen platform when there is one. Otherwise a
                // Sit item goes under the sit point if the model has one, and everything else goes
                // under the model.
                item.SetParent(platform != null && (attachType == AttachType.Place || attachType == AttachType.PlacePoint) ? platform : seat != null ? seat : model);
            }
            // A place that turns the item (a held item's holdAngle) gives it its rest angle; one
            // that only keeps its turn in the world leaves it to turn with the part.
            float given = Mathf.DeltaAngle(0, item.transform.localEulerAngles.z);
            // given is the local z angle in the range -180 to 180, so 330 reads as -30. The world
            // angle is compared with tiltAngle, and only a difference larger than 0.01 degrees
            // replaces both angles.
            if (Mathf.Abs(Mathf.DeltaAngle(item.transform.eulerAngles.z, item.tiltAngle)) > 0.01f)
            {
                item.restAngle = given;
                item.tiltAngle = given;
            }
            item.rotateAnimType = RotateAnimType.Back;
            // Center puts the item at the model's origin. Place puts it on the platform top at its
            // x, clamped to the platform's edge. PlacePoint puts it at the platform's Point child.
            // The other types keep the item where it is.
            if (updatePosition)
            {
                if (attachType == AttachType.Center)
                {
                    item.SetPosition(model.position.x, model.position.y);
                }
                else if (attachType == AttachType.Place && platform != null)
                {
                    PlacePointData point = CheckPlatform(item.transform.position, archiveData.layer, platform, false, true);
                    item.SetPosition(point.position.x, point.position.y);
                }
                else if (attachType == AttachType.PlacePoint && platform != null)
                {
                    Transform placePoint = platform.Find("Point");
                    item.SetPosition(placePoint.position.x, placePoint.position.y);
                }
            }
            // The child keeps its own layer but takes this item's map, and the recursion passes
            // that map on to its children.
            item.SetLayer(item.archiveData.layer, archiveData.mapId);
            item.SetArchiveDataPosition(item.transform.position);
            depthSystem.SortChildren();
            // Runs last, once the parent, position, saved position and depth order are all
            // settled.
            item.OnAttachItemComplete(updatePosition);
            return true;
        }

        /// <summary>
        /// The platform whose top is nearest under the item (or the first one).
        /// </summary>
        private Transform GetPlacePlatform(BaseItem item)
        {
            // A platform's score is the vertical gap to its top, plus 100 when the item's x lies
            // outside it. Example: for an item at (2, 4), a platform spanning 0 to 3 with its top
            // at 3.5 scores 0.5, while one spanning 5 to 6 with its top at 4 scores 100. Returns
            // null only when the item has no platforms.
            Transform best = GetPlatform();
            float bestDistance = float.MaxValue;
            foreach (Transform platform in platforms)
            {
                Bounds rect = platform.GetComponent<BoxCollider2D>().bounds;
                float distance = Mathf.Abs(item.transform.position.y - rect.max.y) + (item.transform.position.x < rect.min.x || item.transform.position.x > rect.max.x ? 100f : 0f);
                if (distance < bestDistance)
                {
                    bestDistance = distance;
                    best = platform;
                }
            }
            return best;
        }

        public virtual void ReleaseAttachItem(BaseItem item)
        {
            // Ignores items not attached here, so a second call for the same item does nothing.
            if (!childItems.Remove(item))
            {
                return;
            }
            item.parentItem = null;
            item.attachType = AttachType.None;
            // A rest angle of 0 with Back makes the freed item turn upright over the next frames.
            item.restAngle = 0;
            item.rotateAnimType = RotateAnimType.Back;
            // Only an item still under this transform is moved back to its scene layer. Its world
            // position is left to the caller.
            if (item.transform.IsChildOf(transform))
            {
                Singleton<Scene>.Instance.AttachItemToLayer(item, item.archiveData.layer);
            }
            depthSystem.SortChildren();
            // The base hook resets the freed item's component state.
            item.OnReleaseAttachItem(this);
        }

        public virtual void OnAttachItemComplete(bool updatePosition)
        {
        }

        public virtual void OnReleaseAttachItem(BaseItem oldParent)
        {
            ResetComponentState();
        }

        public bool ContainsChild(BaseItem item)
        {
            return childItems.Contains(item);
        }

        public virtual bool CanAttatchItem()
        {
            return platforms.Count > 0;
        }

        /// <summary>
        /// canPlaceTypes lists the placeTypes that the item takes (6666: any); without it, it takes all.
        /// </summary>
        public virtual bool CanPlaceItem(BaseItem item)
        {
            // Example: canPlaceTypes {3, 7} accepts placeType 3 or 7, and {6666} accepts any. A
            // null list accepts any item, while an empty array accepts none.
            return itemData.canPlaceTypes == null || System.Array.Exists(itemData.canPlaceTypes, type => type == item.itemData.placeType || type == 6666);
        }

        protected virtual bool CanPlaceOnItem(BaseItem item)
        {
            return true;
        }

        public virtual bool CanPlaceOnPoint(BaseItem item)
        {
            return true;
        }

        public virtual bool CanPutHead(BaseItem item)
        {
            return false;
        }

        public virtual bool CanPutFace()
        {
            return false;
        }

        public virtual bool CanPutBody()
        {
            return false;
        }

        public virtual bool CanPutHand()
        {
            return false;
        }

        public virtual bool CanSit(BaseItem item)
        {
            return itemData.sitType > 0;
        }

        public virtual bool CanEat()
        {
            return itemData.canEat;
        }

        public virtual bool CanEatThings()
        {
            return false;
        }

        public virtual void EatThings(BaseItem eatItem)
        {
        }

        public void OnChildDoThing(BaseItem child, ChildDoThingType type, BaseItem target)
        {
        }

        public virtual void AddCreateItem(BaseItem item)
        {
            // A restored child that is attached again was counted when it was made.
            if (!archiveData.createIndexs.Contains(item.archiveData.index))
            {
                archiveData.createIndexs.Add(item.archiveData.index);
            }
        }

        public virtual void RemoveCreateItem(BaseItem item)
        {
            // Removes the first matching index; AddCreateItem never adds the same index twice.
            archiveData.createIndexs.Remove(item.archiveData.index);
        }

        #endregion

        #region 位置和显示

        public void SetParent(Transform parent)
        {
            transform.SetParent(parent);
        }

        public void SetPosition(float x, float y)
        {
            // Keeps the current world z, so only x and y change.
            transform.position = new Vector3(x, y, transform.position.z);
        }

        public void SetPosition(float x, float y, float z)
        {
            transform.position = new Vector3(x, y, z);
        }

        public void SetPositionX(float x)
        {
            SetPosition(x, transform.position.y);
        }

        public Vector3 GetPosition()
        {
            return transform.position;
        }

        public void SetLocalPosition(float x, float y)
        {
            transform.localPosition = new Vector3(x, y, transform.localPosition.z);
        }

        public void SetLocalPositionX(float x)
        {
            SetLocalPosition(x, transform.localPosition.y);
        }

        public void SetArchiveDataPosition(Vector3 pos)
        {
            // Updates only the saved record, not the transform. A fall or drop calls it once the
            // item has come to rest.
            archiveData.mapX = pos.x;
            archiveData.mapY = pos.y;
        }

        public void SetRotation(Vector3 angles)
        {
            transform.eulerAngles = angles;
        }

        public void SetLocalRotation(Vector3 angles)
        {
            transform.localEulerAngles = angles;
        }

        public Quaternion GetRotation()
        {
            return transform.rotation;
        }

        public void ResetAngle()
        {
            // Snaps the item upright at once. Setting Static keeps LateUpdate from turning it.
            restAngle = 0;
            tiltAngle = 0;
            rotateAnimType = RotateAnimType.Static;
            SetLocalRotation(Vector3.zero);
        }

        public void SetLocalScale(Vector3 scale)
        {
            transform.localScale = scale;
        }

        public void ResetLocalScale()
        {
            transform.localScale = Vector3.one;
        }

        /// <summary>
        /// true shows the model as drawn, false mirrored.
        /// </summary>
        public void FlipHorizontal(bool val)
        {
            Vector3 scale = model.localScale;
            // Uses the absolute x scale, so repeated calls with the same value do not toggle.
            // Example: an x scale of -2 becomes 2 with true and stays -2 with false.
            model.localScale = new Vector3(val ? Mathf.Abs(scale.x) : -Mathf.Abs(scale.x), scale.y, scale.z);
        }

        public void SetVisible(bool val)
        {
            // Items attached under Model, its platforms or its sit point are its children, so they
            // go inactive with it.
            XHTransform.SetObjectActive(model, val);
            XHTransform.SetObjectActive(frontMask, val);
            XHTransform.SetObjectActive(backMask, val);
        }

        public void SetChildsVisible(bool val)
        {
            for (int i = 0; i < childItems.Count; i++)
            {
                childItems[i].SetVisible(val);
            }
        }

        public void SetAllCollidersEnabled(bool val)
        {
            // Covers inactive children and every attached item under this transform, platforms and
            // triggers included.
            foreach (Collider2D c in GetComponentsInChildren<Collider2D>(true))
            {
                c.enabled = val;
            }
        }

        public virtual void SetColliderEnabled(bool val)
        {
            // Affects only the main Model collider; platforms and triggers keep their state.
            coll.enabled = val;
        }

        public virtual void SetChildsColliderEnabled(bool val)
        {
            for (int i = 0; i < childItems.Count; i++)
            {
                childItems[i].SetAllCollidersEnabled(val);
            }
        }

        public void SetPlatformColliderEnable(bool val)
        {
            for (int i = 0; i < platforms.Count; i++)
            {
                platforms[i].GetComponent<BoxCollider2D>().enabled = val;
            }
        }

        public void SetPlatformEnabled(bool val)
        {
            for (int i = 0; i < platforms.Count; i++)
            {
                XHTransform.SetObjectActive(platforms[i], val);
            }
        }

        /// <summary>
        /// Turns the item's own component triggers on while it is dragged and off again.
        /// </summary>
        protected virtual void SetComponentTriggerEnabled(bool val)
        {
        }

        /// <summary>
        /// Puts the item's parts (a character's pose) back when it leaves its parent.
        /// </summary>
        protected virtual void ResetComponentState()
        {
        }

        public virtual Color32 GetBodyColor()
        {
            return itemData.bodyColor;
        }

        public virtual void UpdateFrontDepth()
        {
            depthSystem.SortChildren();
        }

        /// <summary>
        /// The angle the item turns to where it is: its restAngle.
        /// </summary>
        protected virtual int CalculateAngle()
        {
            // The cast truncates toward zero: 12.7 gives 12 and -12.7 gives -12.
            return (int)restAngle;
        }

        #endregion

        #region 声音和特效

        public virtual void PlayClickSound()
        {
            if (itemData.clickSound != null && itemData.clickSound.Length > 0)
            {
                // Only the first click sound is ever used.
                Singleton<AudioManager>.Instance.PlaySound(itemData.clickSound[0]);
            }
        }

        public virtual void PlayQuicklyClickSound()
        {
            if (itemData.quicklyClickSound != null && itemData.quicklyClickSound.Length > 0)
            {
                // The int form of Random.Range excludes its upper bound, so every index from 0 to
                // Length - 1 can be chosen.
                Singleton<AudioManager>.Instance.PlaySound(itemData.quicklyClickSound[Random.Range(0, itemData.quicklyClickSound.Length)]);
            }
        }

        protected virtual void PlayDragSound()
        {
            if (itemData.dragSound != null && itemData.dragSound.Length > 0)
            {
                // Plays looping on the item's own AudioSource, so StopDragSound can end it by
                // removing that player.
                Singleton<AudioManager>.Instance.PlayAudio(itemData.dragSound[0], true, GetAudioPlayer(true));
            }
        }

        protected virtual void StopDragSound()
        {
            RemoveAudioPlayer();
        }

        protected virtual void PlayDragEffect(float z = -ZAxisConst.ITEM_INSIDE_EFC, int sortType = 0)
        {
            if (dragEfc == null)
            {
                return;
            }
            XHTransform.SetObjectActive(dragEfc, true);
            // The effect's local z is set each time it starts, so the caller's z puts it in front
            // of or behind the model.
            dragEfc.SetLocalZ(z);
            dragEfc.GetComponent<ParticleSystem>().Play();
        }

        protected virtual void StopDragEffect()
        {
            if (dragEfc == null)
            {
                return;
            }
            dragEfc.GetComponent<ParticleSystem>().Stop();
            XHTransform.SetObjectActive(dragEfc, false);
        }

        public AudioPlayer GetAudioPlayer(bool loop = false)
        {
            // Creates one child AudioPlayer object on first use and reuses it afterwards.
            if (audioPlayer == null)
            {
                GameObject player = new GameObject("AudioPlayer");
                player.transform.SetParent(transform, false);
                audioPlayer = new AudioPlayer(player.AddComponent<AudioSource>());
            }
            // Every call sets loop, so a later request with the default false turns off looping on
            // a sound that is already running.
            audioPlayer.source.loop = loop;
            return audioPlayer;
        }

        public void RemoveAudioPlayer()
        {
            if (audioPlayer != null)
            {
                // The sound is stopped at once because Object.Destroy only takes effect at the end
                // of the frame. Clearing the field lets the next GetAudioPlayer make a new player.
                audioPlayer.source.Stop();
                Destroy(audioPlayer.source.gameObject);
                audioPlayer = null;
            }
        }

        #endregion

        #region 碰撞

        /// <summary>
        /// While dragged, notes what the item's collider meets: component triggers (layer 12),
        /// platforms, storage boxes and other items.
        /// </summary>
        protected virtual void OnTriggerEnter2D(Collider2D collision)
        {
            if (!isDrag)
            {
                return;
            }
            ColliderData data = ToColliderData(collision);
            if (data == null)
            {
                return;
            }
            // A component trigger is recognised before the layer tests. The other kinds are sorted
            // by the layer of the collider that was met.
            if (data.trigger != null)
            {
                itemCompColls.Add(data);
                if (data.trigger.OnEnterCollision != null)
                {
                    data.trigger.OnEnterCollision(this, data.trigger);
                }
            }
            else if (collision.gameObject.layer == PLATFORM_LAYER)
            {
                platformColls.Add(data);
            }
            else if (collision.gameObject.layer == STORAGE_BOX_LAYER)
            {
                storageBoxColls.Add(data);
                isInSBArea = true;
            }
            else if (collision.gameObject.layer == ITEM_LAYER)
            {
                itemColls.Add(data);
                // Both sides are told: this item's hook runs first, then the other item's
                // OnOtherItemTriggerEnter.
                OnItemTriggerEnter(data);
                data.item.OnOtherItemTriggerEnter(this);
            }
        }

        protected virtual void OnTriggerExit2D(Collider2D collision)
        {
            if (!isDrag)
            {
                return;
            }
            // The lists are searched in this order, stopping at the first match. Storage boxes are
            // checked only when none matches, and they have no callback, only a recount of
            // isInSBArea.
            ColliderData data = Remove(itemCompColls, collision) ?? Remove(platformColls, collision) ?? Remove(itemColls, collision);
            if (data == null)
            {
                if (Remove(storageBoxColls, collision) != null)
                {
                    isInSBArea = storageBoxColls.Count > 0;
                }
                return;
            }
            if (data.trigger != null)
            {
                if (data.trigger.OnExitCollision != null)
                {
                    data.trigger.OnExitCollision(this, data.trigger);
                }
            }
            else if (collision.gameObject.layer == ITEM_LAYER)
            {
                OnItemTriggerExit(data);
            }
        }

        private static ColliderData Remove(List<ColliderData> list, Collider2D collision)
        {
            // Matches by collider reference and removes only the first matching entry.
            int index = list.FindIndex(d => d.coll == collision);
            if (index < 0)
            {
                return null;
            }
            ColliderData data = list[index];
            list.RemoveAt(index);
            return data;
        }

        private ColliderData ToColliderData(Collider2D collision)
        {
            // A collider on the component-trigger layer is credited to the trigger's owner; any
            // other collider to the BaseItem above it.
            ItemComponentTrigger trigger = collision.gameObject.layer == (int)SceneLayerOrder.COMPONENT_TRIGGER ? collision.GetComponent<ItemComponentTrigger>() : null;
            BaseItem item = trigger != null ? trigger.owner : collision.GetComponentInParent<BaseItem>();
            // Colliders with no item, and colliders of this item or its descendants, give null, so
            // an item never records overlaps with itself or what it carries.
            if (item == null || item == this || item.IsDescendantOf(this))
            {
                return null;
            }
            return new ColliderData(item, trigger, collision);
        }

        protected virtual void OnItemTriggerEnter(ColliderData collData)
        {
        }

        protected virtual void OnItemTriggerExit(ColliderData collData)
        {
        }

        public virtual void OnOtherItemTriggerEnter(BaseItem item)
        {
        }

        #endregion

        protected virtual void LateUpdate()
        {
            if (moveAnim == AnimType.Fall)
            {
                // Speed grows steadily. Example at 60 frames per second: the first frame adds 0.5
                // to the speed and moves the item about 0.0083 units, and after one second the
                // speed is 30 units per second.
                fallSpeed += GRAVITY * Time.deltaTime;
                // The landing point is turned into world space every frame, so a moving parent
                // carries it along.
                Vector3 to = transform.parent.TransformPoint(fallTo);
                Vector3 next = Vector3.MoveTowards(transform.position, new Vector3(to.x, to.y, transform.position.z), fallSpeed * Time.deltaTime);
                SetPosition(next.x, next.y);
                // MoveTowards never overshoots, so the item reaches the point. It then stops and
                // saves where it rests.
                if (Mathf.Abs(next.x - to.x) < 0.0001f && Mathf.Abs(next.y - to.y) < 0.0001f)
                {
                    moveAnim = AnimType.Stand;
                    SetArchiveDataPosition(transform.position);
                }
            }
            else if (moveAnim == AnimType.Slide)
            {
                // Moves toward the foot at SLIDE_SPEED. Once the foot is reached or passed, or
                // when there is no slide object, x is set exactly to the foot.
                float x = transform.position.x + (slideLeft ? -SLIDE_SPEED : SLIDE_SPEED) * Time.deltaTime;
                bool atFoot = slideLeft ? x <= slideOrigin.x : x >= slideOrigin.x;
                if (atFoot || slide == null)
                {
                    x = slideOrigin.x;
                }
                SetPosition(x, slide != null ? slide.GetSlideY(slideOrigin, x) : slideOrigin.y);
                if (atFoot || slide == null)
                {
                    moveAnim = AnimType.Stand;
                    // At the foot, the item drops to the floor line from where it is, without
                    // checking platforms.
                    DropDown(transform.position, false);
                }
            }
            if (rotateAnimType != RotateAnimType.Static)
            {
                float target = CalculateAngle();
                // A lerp factor of deltaTime times 10 closes about a sixth of the gap per frame at
                // 60 frames per second. Turning from 0 toward 30, the first frame gives 5.
                tiltAngle = Mathf.LerpAngle(tiltAngle, target, Time.deltaTime * 10f);
                // Within half a degree the angle snaps to the target and the animation stops.
                if (Mathf.Abs(Mathf.DeltaAngle(tiltAngle, target)) < 0.5f)
                {
                    tiltAngle = target;
                    rotateAnimType = RotateAnimType.Static;
                }
                SetLocalRotation(new Vector3(0, 0, tiltAngle));
            }
        }
    }
}
