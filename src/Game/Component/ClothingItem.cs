/*
 * A piece of clothing, either tops or pants, that lies folded as a single icon and unfolds into a
 * body with sleeves or legs while held, or when its parent calls for it. TouchDown unfolds it,
 * while TouchUp and ResetState run CheckState to choose between hidden, unfolded and folded.
 * SetState swaps the visuals and the collider, building the body once through InitBody. When empty
 * clothing is dropped on a character, CheckColls dresses the character instead of placing the
 * item.
 */
using Game.Core;
using Game.Const;
using Game.Main.Model;
using Game.XH;
using UnityEngine;

namespace Game.Component {
    public class ClothingItem : BaseItem {
        public enum State {
            Fold,
            Unfold,
        }

        /// <summary>
        /// Defaults to Fold, so a first SetState(Fold) returns early and the starting visuals stay
        /// as they are.
        /// </summary>
        public State state;
        public Transform body;
        /// <summary>
        /// Tops icon currently drawn; it starts at 0, which SetIcon handles as no icon, and
        /// PackData saves it.
        /// </summary>
        public int topsIconId;

        /// <summary>
        /// Guards InitBody so the body's sprites and Z offsets are set up only once.
        /// </summary>
        private bool isInitBody;

        private Transform icon;
        private BasicScript.Component.SpriteAssets spriteAssets;

        /// <summary>
        /// The saved tops icon is set before icon and spriteAssets are fetched; SetFoldSprite uses
        /// both, so its call has to stay after them.
        /// </summary>
        public override void Init(ItemArchiveData data) {
            base.Init(data);

            body = model.Find("Body");
            // The saved tops icon is drawn at once; SetIcon in InitBody then keeps it.
            SetIcon(data.topsIconId);

            icon = model.Find("Icon");
            spriteAssets = model.GetComponent<BasicScript.Component.SpriteAssets>();

            // The folded icon sprite is named after the tops id or the pants id.
            if (itemData.type == SceneModel.TOPS_TYPE) {
                SetFoldSprite(itemData.topsId);
            }
            else {
                SetFoldSprite(itemData.pantsId);
            }
        }

        public void SetState(State val) {
            if (state == val) {
                return;
            }

            state = val;
            // Folded: only the icon shows, the collider shrinks to the folded shape, and the
            // platform collider is turned on.
            if (state == State.Fold) {
                icon.gameObject.SetActive(true);
                body.gameObject.SetActive(false);

                if (itemData.type == SceneModel.TOPS_TYPE) {
                    coll.offset = new Vector2(0, 0.21f);
                    coll.size = new Vector2(0.57f, 0.426f);
                }
                else {
                    coll.offset = new Vector2(0, 0.19f);
                    coll.size = new Vector2(0.58f, 0.38f);
                }

                SetPlatformColliderEnable(true);
            }
            else {
                icon.gameObject.SetActive(false);
                // InitBody runs before the body is shown, so its sprites are already in place on
                // the first unfolded frame.
                InitBody();
                body.gameObject.SetActive(true);

                if (itemData.type == SceneModel.TOPS_TYPE) {
                    coll.offset = new Vector2(0, 0.38f);
                    coll.size = new Vector2(0.5f, 0.6f);
                }
                else {
                    coll.offset = new Vector2(0, 0.24f);
                    coll.size = new Vector2(0.5f, 0.6f);
                }

                SetPlatformColliderEnable(false);
            }
        }

        public void InitBody() {
            if (isInitBody == false) {
                isInitBody = true;
                string[] parames = null;
                // scriptParams, when set, must hold exactly five comma-separated values; any other
                // count logs an error and falls back to drawing every part.
                if (string.IsNullOrEmpty(itemData.scriptParams) == false) {
                    parames = itemData.scriptParams.Split(',');
                    if (parames.Length != 5) {
                        Debug.LogError(itemData.id + " 衣服配置错误！");
                        parames = null;
                    }
                }

                // Types other than tops and pants get no body setup, although InitBody still marks
                // itself done.
                if (itemData.type == SceneModel.TOPS_TYPE) {
                    // Upper arms sit at 0.00002 in local Z, while the lower arms and the tops icon
                    // get -ITEM_INSIDE_GAP and the back gets +ITEM_INSIDE_GAP, separating them in
                    // depth on opposite sides.
                    body.Find("LeftHand/UpperArm").localPosition = new Vector3(0, 0, 0.00002f);
                    XHTransform.SetLocalZ(body.Find("LeftHand/UpperArm/LowerArm"), -ZAxisConst.ITEM_INSIDE_GAP);
                    body.Find("RightHand/UpperArm").localPosition = new Vector3(0, 0, 0.00002f);
                    XHTransform.SetLocalZ(body.Find("RightHand/UpperArm/LowerArm"), -ZAxisConst.ITEM_INSIDE_GAP);
                    XHTransform.SetLocalZ(body.Find("Tops/Icon"), -ZAxisConst.ITEM_INSIDE_GAP);
                    XHTransform.SetLocalZ(body.Find("Tops/Back"), ZAxisConst.ITEM_INSIDE_GAP);

                    // The icon set in Init stays; this call returns early for it.
                    SetIcon(topsIconId);

                    // Without matching tops data, the body sprites are left unchanged.
                    TopsData td = Singleton<SceneModel>.Instance.GetTopsData(itemData.topsId.ToString());
                    if (td != null) {
                        ChangeSprite(body.Find("Tops/Sprite").GetComponent<SpriteRenderer>(), td.topsSprite, td.topsX,
                            td.topsY);
                        ChangeSprite(body.Find("Tops/Back/Sprite").GetComponent<SpriteRenderer>(), td.topsBackSprite,
                            td.topsBackX, td.topsBackY);
                        ChangeSprite(body.Find("LeftHand/UpperArm/Clothing/Sprite").GetComponent<SpriteRenderer>(),
                            td.leftUpperSprite, td.leftUpperX, td.leftUpperY);
                        // Values 2, 3 and 4 switch the left lower, right upper and right lower
                        // sleeves, and only "1" draws them; with "0,0,1,0,1" the right upper
                        // sleeve is skipped.
                        if (parames == null || parames[2].Equals("1")) {
                            ChangeSprite(body.Find("LeftHand/UpperArm/LowerArm/Clothing/Sprite")
                                .GetComponent<SpriteRenderer>(), td.leftLowerSprite, td.leftLowerX, td.leftLowerY);
                        }

                        if (parames == null || parames[3].Equals("1")) {
                            ChangeSprite(body.Find("RightHand/UpperArm/Clothing/Sprite").GetComponent<SpriteRenderer>(),
                                td.rightUpperSprite, td.rightUpperX, td.rightUpperY);
                        }

                        if (parames == null || parames[4].Equals("1")) {
                            ChangeSprite(body.Find("RightHand/UpperArm/LowerArm/Clothing/Sprite")
                                .GetComponent<SpriteRenderer>(), td.rightLowerSprite, td.rightLowerX, td.rightLowerY);
                        }
                    }
                }
                else if (itemData.type == SceneModel.PANTS_TYPE) {
                    // Pants layers: the upper and lower legs each step back by ITEM_INSIDE_GAP,
                    // and the pants back gets a fixed 0.00003.
                    body.Find("LeftLeg/UpperLeg").localPosition = new Vector3(0, 0, ZAxisConst.ITEM_INSIDE_GAP);
                    XHTransform.SetLocalZ(body.Find("LeftLeg/UpperLeg/LowerLeg"), ZAxisConst.ITEM_INSIDE_GAP);
                    body.Find("RightLeg/UpperLeg").localPosition = new Vector3(0, 0, ZAxisConst.ITEM_INSIDE_GAP);
                    XHTransform.SetLocalZ(body.Find("RightLeg/UpperLeg/LowerLeg"), ZAxisConst.ITEM_INSIDE_GAP);
                    XHTransform.SetLocalZ(body.Find("Pants/Back"), 0.00003f);

                    PantsData pd = Singleton<SceneModel>.Instance.GetPantsData(itemData.pantsId.ToString());
                    if (pd != null) {
                        ChangeSprite(body.Find("Pants/Sprite").GetComponent<SpriteRenderer>(), pd.pantsSprite,
                            pd.pantsX, pd.pantsY);
                        ChangeSprite(body.Find("Pants/Back/Sprite").GetComponent<SpriteRenderer>(), pd.pantsBackSprite,
                            pd.pantsBackX, pd.pantsBackY);
                        ChangeSprite(body.Find("LeftLeg/UpperLeg/Clothing/Sprite").GetComponent<SpriteRenderer>(),
                            pd.leftUpperSprite, pd.leftUpperX, pd.leftUpperY);
                        if (parames == null || parames[2].Equals("1")) {
                            ChangeSprite(body.Find("LeftLeg/UpperLeg/LowerLeg/Clothing/Sprite")
                                .GetComponent<SpriteRenderer>(), pd.leftLowerSprite, pd.leftLowerX, pd.leftLowerY);
                        }

                        // Pants always draw the right upper leg; value 3 is not read for pants.
                        ChangeSprite(body.Find("RightLeg/UpperLeg/Clothing/Sprite").GetComponent<SpriteRenderer>(),
                            pd.rightUpperSprite, pd.rightUpperX, pd.rightUpperY);

                        if (parames == null || parames[4].Equals("1")) {
                            ChangeSprite(body.Find("RightLeg/UpperLeg/LowerLeg/Clothing/Sprite")
                                .GetComponent<SpriteRenderer>(), pd.rightLowerSprite, pd.rightLowerX, pd.rightLowerY);
                        }
                    }
                }
            }
        }

        private void ChangeSprite(SpriteRenderer spriteRender, string name, float x, float y) {
            // An empty name clears the sprite and leaves its position alone; otherwise the sprite
            // is fetched through AssetBundleManager and moved to x, y.
            if (string.IsNullOrEmpty(name)) {
                spriteRender.sprite = null;
            }
            else {
                spriteRender.sprite = Singleton<Manager.AssetBundleManager>.Instance.GetClothingSprite(name);
                XHTransform.SetLocalXY(spriteRender.transform, x, y);
            }
        }

        public override bool CanAttatchItem() {
            // Clothing that holds other items cannot be attached.
            if (childItems.Count > 0) {
                return false;
            }
            return base.CanAttatchItem();
        }

        public void SetIcon(int id) {
            // The same id returns at once, so repeated calls do not reload the icon; ids below 1
            // clear it.
            if (topsIconId == id) {
                return;
            }

            topsIconId = id;
            if (topsIconId < 1) {
                body.Find("Tops/Icon/Sprite").GetComponent<SpriteRenderer>().sprite = null;
            }
            else {
                body.Find("Tops/Icon/Sprite").GetComponent<SpriteRenderer>().sprite =
                    Singleton<Manager.AssetBundleManager>.Instance.GetTopsIcon(topsIconId);
            }
        }

        public void SetFoldSprite(int id) {
            SpriteRenderer spriteRenderer = icon.GetComponent<SpriteRenderer>();
            spriteRenderer.sprite = spriteAssets.GetSprite(id.ToString());
            // Lifts the icon by half its rendered height, so a 0.4 tall sprite with a centre pivot
            // sits at y 0.2 and its bottom rests on the model origin.
            icon.localPosition = new Vector3(0, spriteRenderer.bounds.size.y / 2, 0);
        }

        private void ChangeSprite(Transform targetTrans, Transform spriteTrans) {
            if (spriteTrans == null) {
                targetTrans.GetComponent<SpriteRenderer>().sprite = null;
            }
            else {
                targetTrans.GetComponent<SpriteRenderer>().sprite =
                    spriteTrans.GetComponent<SpriteRenderer>().sprite;
                XHTransform.SetLocalXY(targetTrans, (Vector2) spriteTrans.localPosition);
            }
        }

        /// <summary>
        /// Reset re-runs CheckState so visibility and fold state match the restored attach type and
        /// parent.
        /// </summary>
        public override void ResetState() {
            base.ResetState();
            CheckState();
        }

        public override void TouchDown(TouchEventData touchEventData) {
            // Only empty clothing unfolds when picked up, and it does so before the base handling
            // runs.
            if (childItems.Count < 1) {
                SetState(State.Unfold);
            }

            base.TouchDown(touchEventData);
        }

        public void CheckState() {
            // Worn or packed clothing is hidden, and its fold state is left unchanged.
            if (attachType == AttachType.Wear || attachType == AttachType.Pack) {
                SetVisible(false);
                return;
            }

            SetVisible(true);
            if (parentItem != null) {
                // A parent of type 3 or of scriptType 17 shows the clothing unfolded.
                if (parentItem.itemData.type == 3 || parentItem.itemData.scriptType == 17) {
                    SetState(State.Unfold);
                    return;
                }
            }

            SetState(State.Fold);
        }

        public override void TouchUp(TouchEventData touchEventData) {
            // After the base drop logic, the new attach type or parent decides how the item shows.
            base.TouchUp(touchEventData);
            CheckState();
        }

        protected override void OnTriggerEnter2D(Collider2D collision) {
            // Unfolded clothes being dragged ignore the hands' component triggers, so only body or
            // leg triggers count.
            if (isDrag && state == State.Unfold && collision.gameObject.layer == (int)SceneLayerOrder.COMPONENT_TRIGGER) {
                ItemComponentTrigger trigger = collision.gameObject.GetComponent<ItemComponentTrigger>();
                if (trigger != null) {
                    if (trigger.type == ItemComponentTrigger.Type.LeftHand ||
                        trigger.type == ItemComponentTrigger.Type.RightHand) {
                        return;
                    }
                }
            }

            base.OnTriggerEnter2D(collision);
        }

        protected override void CheckColls() {
            if (childItems.Count < 1) {
                // Triggers are tried in order until one of them dresses a character.
                for (int i = 0; i < itemCompColls.Count; i++) {
                    // Empty clothing dropped on a character is put on: tops via the body trigger,
                    // pants via a leg trigger.
                    var compType = itemCompColls[i].trigger.type;
                    // Tops pass this item to ChangeTops; on success CheckState runs again and the
                    // base drop handling is skipped.
                    if (itemData.type == SceneModel.TOPS_TYPE) {
                        if (compType == Component.ItemComponentTrigger.Type.Body
                            && itemCompColls[i].trigger.owner.itemData.scriptType == ScriptType.CHARACTER
                            && ((CharacterItem) itemCompColls[i].trigger.owner).ChangeTops(this)
                        ) {
                            CheckState();
                            return;
                        }
                    }
                    else {
                        if (compType == Component.ItemComponentTrigger.Type.LeftLeg ||
                            compType == Component.ItemComponentTrigger.Type.RightLeg) {
                            if (itemCompColls[i].trigger.owner.itemData.scriptType == ScriptType.CHARACTER
                                && ((CharacterItem) itemCompColls[i].trigger.owner).ChangePants(itemData.pantsId)
                            ) {
                                // Pants pass only their id; on success the pants item is removed
                                // through the game.remove_item event, using its archive index.
                                GlobalEventSystem.Fire(new BaseEvent("game.remove_item",
                                    archiveData.index));
                                return;
                            }
                        }
                    }
                }
            }

            // Clothing that holds items, and drops that dress no one, fall through to the usual
            // drop handling.
            base.CheckColls();
        }

        public override bool CanPlaceItem(BaseItem item) {
            // Nothing can be placed on unfolded clothing or on clothing that already holds an
            // item.
            if (state == State.Unfold || childItems.Count > 0) {
                return false;
            }

            return base.CanPlaceItem(item);
        }

        protected override bool CanPlaceOnItem(BaseItem item) {
            // Clothing that carries items cannot itself be placed on a type 3 item.
            if (childItems.Count > 0 && item.itemData.type == 3) {
                return false;
            }

            return base.CanPlaceOnItem(item);
        }

        public override void PackData(SimpleJSON.JSONObject obj) {
            base.PackData(obj);
            // Saves the tops icon id along with the base fields.
            obj[EncodeConst.ID_17] = topsIconId;
        }
    }
}
