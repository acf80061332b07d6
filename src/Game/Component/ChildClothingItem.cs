/*
 * A garment item for a child character that shows either as a folded icon or as an unfolded outfit
 * on a body rig. A touch-down on an empty garment unfolds it. After touch-up or reset, CheckState
 * folds it again unless its parent item has type 3 or scriptType 17. The first unfold builds the
 * body once through InitBody, which layers the limbs and fills the tops and pants sprites from
 * SceneModel entries keyed "child_" plus topsId. When an empty garment is dropped on a character's
 * Body trigger and CharacterItem.ChangeTops accepts it, a remove event fires for this item.
 */
using BasicScript.Component;
using Game.Const;
using Game.Core;
using Game.Manager;
using Game.Main.Model;
using Game.Main.View;
using Game.XH;
using SimpleJSON;
using UnityEngine;

namespace Game.Component
{
    public class ChildClothingItem : BaseItem
    {
        /// <summary>
        /// Fold shows the icon with a short collider. Unfold shows the body with a taller collider
        /// and no platform collider.
        /// </summary>
        public enum State
        {
            Fold,
            Unfold
        }

        public State state;
        public Transform body;
        /// <summary>
        /// PackData saves this under EncodeConst.ID_17. Init does not read it and builds the folded
        /// sprite from itemData.topsId instead.
        /// </summary>
        public int topsIconId;

        /// <summary>
        /// Guards InitBody so the depth offsets and sprites are applied only once per instance.
        /// </summary>
        private bool isInitBody;
        private SpriteAssets spriteAssets;
        private Transform icon;

        public override void Init(ItemArchiveData data)
        {
            base.Init(data);
            body = model.Find("Body");
            icon = model.Find("Icon");
            spriteAssets = model.GetComponent<SpriteAssets>();
            // Must follow the lookups above because it uses icon and spriteAssets. The sprite is
            // named by the decimal topsId, so 5 becomes "5".
            SetFoldSprite(itemData.topsId);
        }

        public void SetState(State val)
        {
            // Setting the current state again reapplies nothing. So if state still holds Fold, its
            // enum default, a first SetState(Fold) leaves icon, body and collider as the prefab
            // has them.
            if (state == val)
            {
                return;
            }
            state = val;
            if (state == State.Fold)
            {
                icon.SetObjectActive(true);
                body.SetObjectActive(false);
                // Folded box is 0.69 by 0.43, raised by half its height (0.215) so its bottom sits
                // at the pivot. The unfolded box is 0.9 high with offset 0.146, so its bottom is
                // at 0.146 - 0.45 = -0.304.
                coll.offset = new Vector2(0, 0.215f);
                coll.size = new Vector2(0.69f, 0.43f);
                // The platform collider is on only while folded, which matches CanPlaceItem
                // refusing items while unfolded.
                SetPlatformColliderEnable(true);
            }
            else
            {
                // Called before the body is shown so it appears already dressed.
                InitBody();
                icon.SetObjectActive(false);
                body.SetObjectActive(true);
                coll.offset = new Vector2(0.0f, 0.146f);
                coll.size = new Vector2(0.69f, 0.9f);
                SetPlatformColliderEnable(false);
            }
        }

        public void InitBody()
        {
            if (!isInitBody)
            {
                isInitBody = true;
                // Upper arms and the back get a tiny +0.00002 z, lower arms -ITEM_INSIDE_GAP, and
                // legs +ITEM_INSIDE_GAP, layering each part against its parent.
                body.Find("LeftHand/UpperArm").SetLocalZ(0.00002f);
                body.Find("LeftHand/UpperArm/LowerArm").SetLocalZ(-ZAxisConst.ITEM_INSIDE_GAP);
                body.Find("RightHand/UpperArm").SetLocalZ(0.00002f);
                body.Find("RightHand/UpperArm/LowerArm").SetLocalZ(-ZAxisConst.ITEM_INSIDE_GAP);
                body.Find("Tops/Back").SetLocalZ(0.00002f);
                body.Find("LeftLeg").SetLocalZ(ZAxisConst.ITEM_INSIDE_GAP);
                body.Find("RightLeg").SetLocalZ(ZAxisConst.ITEM_INSIDE_GAP);
                // The key is built from topsId, so topsId 12 gives "child_12". With no entry, the
                // tops sprites keep whatever the prefab has.
                TopsData topsData = Singleton<SceneModel>.Instance.GetTopsData("child_" + itemData.topsId);
                if (topsData != null)
                {
                    ChangeSprite(body.Find("Tops/Sprite").GetComponent<SpriteRenderer>(), topsData.topsSprite, topsData.topsX, topsData.topsY);
                    ChangeSprite(body.Find("Tops/Back/Sprite").GetComponent<SpriteRenderer>(), topsData.topsBackSprite, topsData.topsBackX, topsData.topsBackY);
                    ChangeSprite(body.Find("LeftHand/UpperArm/Clothing/Sprite").GetComponent<SpriteRenderer>(), topsData.leftUpperSprite, topsData.leftUpperX, topsData.leftUpperY);
                    ChangeSprite(body.Find("LeftHand/UpperArm/LowerArm/Clothing/Sprite").GetComponent<SpriteRenderer>(), topsData.leftLowerSprite, topsData.leftLowerX, topsData.leftLowerY);
                    ChangeSprite(body.Find("RightHand/UpperArm/Clothing/Sprite").GetComponent<SpriteRenderer>(), topsData.rightUpperSprite, topsData.rightUpperX, topsData.rightUpperY);
                    ChangeSprite(body.Find("RightHand/UpperArm/LowerArm/Clothing/Sprite").GetComponent<SpriteRenderer>(), topsData.rightLowerSprite, topsData.rightLowerX, topsData.rightLowerY);
                }
                // Pants are looked up with the same topsId key. A missing entry leaves the leg
                // sprites unchanged.
                PantsData pantsData = Singleton<SceneModel>.Instance.GetPantsData("child_" + itemData.topsId);
                if (pantsData != null)
                {
                    ChangeSprite(body.Find("LeftLeg/UpperLeg/Clothing/Sprite").GetComponent<SpriteRenderer>(), pantsData.leftUpperSprite, pantsData.leftUpperX, pantsData.leftUpperY);
                    ChangeSprite(body.Find("RightLeg/UpperLeg/Clothing/Sprite").GetComponent<SpriteRenderer>(), pantsData.rightUpperSprite, pantsData.rightUpperX, pantsData.rightUpperY);
                }
            }
        }

        public override bool CanAttatchItem()
        {
            // While it holds any child item, nothing more can attach.
            if (childItems.Count > 0)
            {
                return false;
            }
            return base.CanAttatchItem();
        }

        public void SetFoldSprite(int id)
        {
            SpriteRenderer spriteRender = icon.GetComponent<SpriteRenderer>();
            spriteRender.sprite = spriteAssets.GetSprite(id.ToString());
            // Raises the icon by half of the sprite's world-space height so its bottom edge sits
            // on the model origin. A height of 0.4 gives y = 0.2.
            icon.localPosition = new Vector3(0.0f, spriteRender.bounds.size.y / 2.0f, 0.0f);
        }

        private void ChangeSprite(SpriteRenderer spriteRender, string name, float x, float y)
        {
            // An empty or null name clears the sprite and leaves its position. Otherwise the
            // sprite is loaded by name and moved to local (x, y).
            if (string.IsNullOrEmpty(name))
            {
                spriteRender.sprite = null;
            }
            else
            {
                spriteRender.sprite = Singleton<AssetBundleManager>.Instance.GetClothingSprite(name);
                spriteRender.transform.SetLocalXY(x, y);
            }
        }

        public override void ResetState()
        {
            base.ResetState();
            // Runs after the base restore so the restored parent decides between folded and
            // unfolded.
            CheckState();
        }

        public override void TouchDown(TouchEventData touchEventData)
        {
            // Unfolds only an empty garment, and does so before the base handles the touch.
            if (childItems.Count < 1)
            {
                SetState(State.Unfold);
            }
            base.TouchDown(touchEventData);
        }

        public void CheckState()
        {
            if (parentItem != null)
            {
                // Only a parent with type 3 or scriptType 17 keeps it unfolded. Any other parent,
                // or none, folds it.
                if (parentItem.itemData.type == 3 || parentItem.itemData.scriptType == 17)
                {
                    SetState(State.Unfold);
                    return;
                }
            }
            SetState(State.Fold);
        }

        public override void TouchUp(TouchEventData touchEventData)
        {
            base.TouchUp(touchEventData);
            // The drop may have changed the parent, so the fold state is worked out again.
            CheckState();
        }

        /// <summary>
        /// While dragged unfolded, the hands' component triggers are ignored so the garment is not
        /// grabbed by a hand; other hits go to the base.
        /// </summary>
        protected override void OnTriggerEnter2D(Collider2D collision)
        {
            // Only hand triggers are skipped. A trigger without ItemComponentTrigger, or any hit
            // while folded or not dragged, goes to the base.
            if (isDrag)
            {
                if (state == State.Unfold && collision.gameObject.layer == (int)SceneLayerOrder.COMPONENT_TRIGGER)
                {
                    ItemComponentTrigger trigger = collision.gameObject.GetComponent<ItemComponentTrigger>();
                    if (trigger != null)
                    {
                        if (trigger.type == ItemComponentTrigger.Type.LeftHand
                        || trigger.type == ItemComponentTrigger.Type.RightHand)
                        {
                            return;
                        }
                    }

                }
            }

            base.OnTriggerEnter2D(collision);
        }

        /// <summary>
        /// Dropped on the Body trigger of a character, the garment is handed to that character and
        /// removed from the scene if accepted.
        /// </summary>
        protected override void CheckColls()
        {
            // Only an empty garment is handed over. The first Body trigger whose CHARACTER owner
            // accepts it ends the check without calling the base; if none accepts, the base
            // handles the collisions.
            if (childItems.Count < 1)
            {
                for (int i = 0; i < itemCompColls.Count; i++)
                {
                    ItemComponentTrigger.Type compType = itemCompColls[i].trigger.type;
                    if (compType == ItemComponentTrigger.Type.Body && itemCompColls[i].trigger.owner.itemData.scriptType == ScriptType.CHARACTER)
                    {
                        CharacterItem otherItem = (CharacterItem)itemCompColls[i].trigger.owner;
                        if (otherItem.ChangeTops(this))
                        {
                            GlobalEventSystem.Fire(new BaseEvent("game.remove_item", archiveData.index));
                            return;
                        }
                    }
                }
            }

            base.CheckColls();
        }

        public override bool CanPlaceItem(BaseItem item)
        {
            // Nothing can be placed on it while it is unfolded or already holds a child.
            if (state == State.Unfold || childItems.Count > 0)
            {
                return false;
            }
            return base.CanPlaceItem(item);
        }

        protected override bool CanPlaceOnItem(BaseItem item)
        {
            // While holding a child, it refuses to be placed on an item of type 3.
            if (childItems.Count > 0)
            {
                if (item.itemData.type == 3)
                {
                    return false;
                }
            }
            return base.CanPlaceOnItem(item);
        }

        public override void PackData(JSONObject obj)
        {
            base.PackData(obj);
            // Appended after the base fields have been written.
            obj[EncodeConst.ID_17] = topsIconId;
        }
    }
}
