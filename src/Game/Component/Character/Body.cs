/*
 * Draws a character's body sprite plus a tops layer and a pants layer, each with a front sprite
 * and a "Back" sprite, all found as named children of the given transform. The constructor stacks
 * these children on Z by multiplying layer indices by ZAxisConst.ITEM_INSIDE_GAP, and it skips
 * pants and the tops icon for the Child type. Each setter remembers the last id and returns early
 * when the same id arrives again. Otherwise it clears the layer, or looks up config data in
 * SceneModel and loads sprites from AssetBundleManager, or copies sprite and position from
 * template transforms through the base-class ChangeSprite helpers.
 */
using Game.Core;
using Game.Main;
using Game.Const;
using Game.Main.Model;
using Game.Manager;
using UnityEngine;
using Game.XH;

namespace Game.Component.Character
{

    public class Body : CharacterComponent
    {

        /// <summary>
        /// Decides in the constructor whether pants and the tops icon are looked up at all.
        /// </summary>
        private CharacterItem.Type type;

        public Transform tops;
        private SpriteRenderer topsSprite;

        public Transform topsBack;
        private SpriteRenderer topsBackSprite;

        public Transform pants;
        private SpriteRenderer pantsSprite;

        public Transform pantsBack;
        private SpriteRenderer pantsBackSprite;

        public Transform topsIcon;

        public int bodyId;

        public int topsId;
        public int topsIconId;

        public int pantsId;

        public Color32 bodyColor;

        /// <summary>
        /// The Z arguments are layer indices, not distances: for example topsZ 3 puts Tops at local
        /// Z 3 * ITEM_INSIDE_GAP. The hierarchy must contain "Tops/Sprite" and "Tops/Back/Sprite",
        /// and for non-Child types also "Tops/Icon", "Pants/Sprite" and "Pants/Back/Sprite". A
        /// missing child makes the chained Find/GetComponent calls throw. spriteTrans and
        /// spriteRenderer come from the base constructor's "Sprite" child.
        /// </summary>
        public Body(Transform trans, int bodyZ, int topsZ, int topsBackZ, int topsIconZ, int pantsZ, int pantsBackZ, CharacterItem.Type type)
            : base(trans)
        {
            this.type = type;
            XHTransform.SetLocalZ(spriteTrans, bodyZ * ZAxisConst.ITEM_INSIDE_GAP);
            tops = trans.Find("Tops");
            XHTransform.SetLocalZ(tops, topsZ * ZAxisConst.ITEM_INSIDE_GAP);
            topsSprite = tops.Find("Sprite").GetComponent<SpriteRenderer>();
            // The back layer sits under Tops rather than the root, so its Z is relative to Tops.
            topsBack = tops.Find("Back");
            XHTransform.SetLocalZ(topsBack, topsBackZ * ZAxisConst.ITEM_INSIDE_GAP);
            topsBackSprite = topsBack.Find("Sprite").GetComponent<SpriteRenderer>();
            // For Child types this block is skipped, leaving topsIcon, pants, pantsBack and their
            // renderers null. The pants setters and SetTopsIcon therefore need a non-Child type.
            if (type != CharacterItem.Type.Child)
            {
                topsIcon = tops.Find("Icon");
                XHTransform.SetLocalZ(topsIcon, topsIconZ * ZAxisConst.ITEM_INSIDE_GAP);
                pants = trans.Find("Pants");
                XHTransform.SetLocalZ(pants, pantsZ * ZAxisConst.ITEM_INSIDE_GAP);
                pantsSprite = pants.Find("Sprite").GetComponent<SpriteRenderer>();
                pantsBack = pants.Find("Back");
                XHTransform.SetLocalZ(pantsBack, pantsBackZ * ZAxisConst.ITEM_INSIDE_GAP);
                pantsBackSprite = pantsBack.Find("Sprite").GetComponent<SpriteRenderer>();
            }
        }

        public void SetVisible(bool val)
        {
            spriteTrans.SetObjectActive(val);
            tops.SetObjectActive(val);
            pants.SetObjectActive(val);
        }

        /// <summary>
        /// Id 0 clears the sprite and moves it to the local origin. Any other id builds the key
        /// prefix + "body" + id, so prefix "a" with id 5 gives "abody5". A missing config entry
        /// clears the sprite the same way and logs an error. The id is stored before the lookup, so
        /// a failed id is not retried until a different id is set.
        /// </summary>
        public void SetBody(int id, string prefix)
        {
            if (id == this.bodyId)
            {
                return;
            }
            bodyId = id;
            if (bodyId == 0)
            {
                spriteRenderer.sprite = null;
                spriteRenderer.transform.SetLocalXY(0, 0);
                return;
            }
            BodyData data = Singleton<SceneModel>.Instance.GetBodyData(prefix + "body" + id);
            if (data == null)
            {
                spriteRenderer.sprite = null;
                spriteRenderer.transform.SetLocalXY(0, 0);
                Debug.LogError("配置不存在");
                return;
            }
            spriteRenderer.sprite = Singleton<AssetBundleManager>.Instance.GetClothingSprite(data.sprite);
            spriteRenderer.transform.SetLocalXY(data.spriteX, data.spriteY);
        }

        /// <summary>
        /// The colour is stored even when there is no renderer, so bodyColor always holds the last
        /// requested colour.
        /// </summary>
        public void SetColor(Color32 color)
        {
            bodyColor = color;
            if (spriteRenderer != null)
            {
                spriteRenderer.color = bodyColor;
            }
        }

        /// <summary>
        /// This variant copies the sprite and local position from the SpriteRenderer on each
        /// template transform, and a null template clears that layer. It records the id, so a later
        /// config-driven SetTops with the same id returns early.
        /// </summary>
        public void SetTops(int id, Transform copy, Transform backcopy)
        {
            if (topsId == id)
            {
                return;
            }
            topsId = id;
            ChangeSprite(tops, copy);
            ChangeSprite(topsBack, backcopy);
        }

        /// <summary>
        /// The config key is prefix + id with no part name between them, so "x" + 12 gives "x12".
        /// Id 0 and missing data both clear the front and back sprites and reset their offsets.
        /// </summary>
        public void SetTops(int id, string prefix)
        {
            if (topsId == id)
            {
                return;
            }
            topsId = id;
            if (id == 0)
            {
                topsSprite.sprite = null;
                topsSprite.transform.SetLocalXY(0, 0);
                topsBackSprite.sprite = null;
                topsBackSprite.transform.SetLocalXY(0, 0);
                return;
            }
            TopsData data = Singleton<SceneModel>.Instance.GetTopsData(prefix + id);
            if (data == null)
            {
                topsSprite.sprite = null;
                topsSprite.transform.SetLocalXY(0, 0);
                topsBackSprite.sprite = null;
                topsBackSprite.transform.SetLocalXY(0, 0);
                Debug.LogError("衣服 " + id + " 不存在");
                return;
            }
            topsSprite.sprite = Singleton<AssetBundleManager>.Instance.GetClothingSprite(data.topsSprite);
            topsSprite.transform.SetLocalXY(data.topsX, data.topsY);
            // The back sprite is optional. When its name is empty only the sprite is cleared, and
            // the back offset keeps its previous value.
            if (!string.IsNullOrEmpty(data.topsBackSprite))
            {
                topsBackSprite.sprite = Singleton<AssetBundleManager>.Instance.GetClothingSprite(data.topsBackSprite);
                topsBackSprite.transform.SetLocalXY(data.topsBackX, data.topsBackY);
            }
            else
            {
                topsBackSprite.sprite = null;
            }
        }

        /// <summary>
        /// Only a BoxCollider2D on the root transform is toggled. When there is none the call does
        /// nothing.
        /// </summary>
        public void SetBoxColliderEnabled(bool val)
        {
            BoxCollider2D collider = transform.GetComponent<BoxCollider2D>();
            if (collider != null)
            {
                collider.enabled = val;
            }
        }

        /// <summary>
        /// Any id below 1, including negatives, clears the icon. The "Sprite" child is found again
        /// on every change instead of being cached.
        /// </summary>
        public void SetTopsIcon(int id)
        {
            if (topsIconId == id)
            {
                return;
            }
            topsIconId = id;
            if (topsIconId < 1)
            {
                topsIcon.Find("Sprite").GetComponent<SpriteRenderer>().sprite = null;
            }
            else
            {
                topsIcon.Find("Sprite").GetComponent<SpriteRenderer>().sprite = Singleton<AssetBundleManager>.Instance.GetTopsIcon(topsIconId);
            }
        }

        /// <summary>
        /// Works the same way as the copy variant of SetTops, applied to the pants front and back
        /// layers.
        /// </summary>
        public void SetPants(int id, Transform copy, Transform backcopy)
        {
            if (pantsId == id)
            {
                return;
            }
            pantsId = id;
            ChangeSprite(pants, copy);
            ChangeSprite(pantsBack, backcopy);
        }

        /// <summary>
        /// Unlike SetTops, the config key is just the id text with no prefix, so id 7 looks up "7".
        /// When the back sprite name is empty, the back sprite is cleared and its offset is also
        /// reset to the origin.
        /// </summary>
        public void SetPants(int id)
        {
            if (pantsId == id)
            {
                return;
            }
            pantsId = id;
            if (id == 0)
            {
                pantsSprite.sprite = null;
                pantsSprite.transform.SetLocalXY(0, 0);
                pantsBackSprite.sprite = null;
                pantsBackSprite.transform.SetLocalXY(0, 0);
                return;
            }
            PantsData data = Singleton<SceneModel>.Instance.GetPantsData(id.ToString());
            if (data == null)
            {
                pantsSprite.sprite = null;
                pantsSprite.transform.SetLocalXY(0, 0);
                pantsBackSprite.sprite = null;
                pantsBackSprite.transform.SetLocalXY(0, 0);
                Debug.LogError("裤子" + id + "不存在");
                return;
            }
            pantsSprite.sprite = Singleton<AssetBundleManager>.Instance.GetClothingSprite(data.pantsSprite);
            pantsSprite.transform.SetLocalXY(data.pantsX, data.pantsY);
            if (!string.IsNullOrEmpty(data.pantsBackSprite))
            {
                pantsBackSprite.sprite = Singleton<AssetBundleManager>.Instance.GetClothingSprite(data.pantsBackSprite);
                pantsBackSprite.transform.SetLocalXY(data.pantsBackX, data.pantsBackY);
            }
            else
            {
                pantsBackSprite.sprite = null;
                pantsBackSprite.transform.SetLocalXY(0, 0);
            }
        }

    }

}
