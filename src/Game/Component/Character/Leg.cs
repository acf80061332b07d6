/*
 * Builds one leg of a character out of child transforms and keeps its sprites and pose in sync
 * with the game's body, pants and shoe settings. The constructor finds the upper leg, lower leg,
 * clothing and shoe layers. A child leg stops after the upper leg, so the lower-leg members stay
 * null for it. SetBody, SetClothing and SetShoes look up config data in SceneModel and load
 * sprites through AssetBundleManager, skipping any call that repeats the cached id. ChangeState
 * puts the leg in a fixed pose, while in Default, LateUpdate swings the upper leg by the angles
 * that AddUpPower and AddDownPower build up, then eases it back to rest.
 */
using System.Collections.Generic;
using Game.Core;
using Game.Const;
using Game.Main.Model;
using Game.Manager;
using Game.XH;
using UnityEngine;

namespace Game.Component.Character
{
    public class Leg : CharacterComponent
    {
        public enum Dir
        {
            Left,
            Right,
        }

        /// <summary>
        /// Default is the only state in which LateUpdate and the power methods move the leg; every
        /// other state holds the fixed pose set by ChangeState.
        /// </summary>
        public enum State
        {
            Default,
            ReadyToSit,
            Sit,
            LieLeft,
            LieRight,
        }

        private CharacterItem.Type type;
        /// <summary>
        /// Turns a power value into degrees of swing, so AddUpPower(1.5f) asks for 1.5 * 20 = 30
        /// degrees.
        /// </summary>
        private const float POWER_FACTOR = 20.0f;
        /// <summary>
        /// Swing speed in degrees per second; at a frame time of 0.02 s one LateUpdate turns the
        /// upper leg by 240 * 0.02 = 4.8 degrees.
        /// </summary>
        private const float MOVE_SPEED = 240.0f;
        private const float DECELERATION = 20.0f;
        private const float LIE_LEFT_UPPER_ANGLE = 20f;
        private const float LIE_LEFT_LOWER_ANGLE = 30f;

        public Dir dir;
        public State state;

        public bool isHideShoes = false;
        public int clothingId;
        public int shoesId;
        public int bodyId;
        public Transform upperLeg;
        private SpriteRenderer upperLegSprite;
        private Transform upperLegClothing;
        private SpriteRenderer upperLegClothingSprite;
        public Transform lowerLeg;
        private SpriteRenderer lowerLegSprite;
        public Transform lowerLegClothing;
        private SpriteRenderer lowerLegClothingSprite;
        public Transform shoes;
        private SpriteRenderer shoesSprite;
        public Transform attachPoint;
        public List<BaseItem> targetList = new List<BaseItem>();
        /// <summary>
        /// upAngle and downAngle are the degrees still to turn in each direction, and the each*
        /// fields hold the step taken in the current frame.
        /// </summary>
        private float eachUpAngle;
        private float upAngle;
        private float eachDownAngle;
        private float downAngle;
        /// <summary>
        /// Current Z rotation of the upper leg while in Default; LateUpdate is the only code here
        /// that writes it to the transform.
        /// </summary>
        private float upperAngle;
        /// <summary>
        /// Rest angle that LateUpdate eases back to; nothing in this class assigns it, so it stays
        /// at its default of 0.
        /// </summary>
        private float normalUpperAngle;
        private Collider2D legTrigger;
        /// <summary>
        /// minUpperAngle and maxUpperAngle bound the swing to between -30 and 30 degrees.
        /// </summary>
        private float minUpperAngle = -30f;
        private float maxUpperAngle = 30f;

        /// <summary>
        /// Looks up children by fixed paths under trans and sets small local Z offsets between the
        /// layers, so the upper leg, lower leg, clothing and shoe keep a fixed depth order.
        /// </summary>
        public Leg(Transform trans, Dir dir, CharacterItem.Type type) : base(trans)
        {
            this.dir = dir;
            this.type = type;
            upperAngle = normalUpperAngle;
            upperLeg = trans.Find("UpperLeg");
            XHTransform.SetLocalZ(upperLeg, -0.00008f);
            upperLegSprite = upperLeg.Find("Sprite").GetComponent<SpriteRenderer>();
            upperLegClothing = trans.Find("UpperLeg/Clothing");
            if (upperLegClothing != null)
            {
                XHTransform.SetLocalZ(upperLegClothing, -ZAxisConst.ITEM_INSIDE_GAP);
                upperLegClothingSprite = upperLegClothing.Find("Sprite").GetComponent<SpriteRenderer>();
            }

            // A child leg has only an upper segment, so its collider and AttachPoint come from the
            // upper leg. The early return leaves lowerLeg, its clothing, shoes and their sprites
            // null.
            if (type == CharacterItem.Type.Child)
            {
                legTrigger = upperLeg.GetComponent<Collider2D>();
                attachPoint = upperLeg.Find("AttachPoint");
                return;
            }

            lowerLeg = trans.Find("UpperLeg/LowerLeg");
            XHTransform.SetLocalZ(lowerLeg, 0.00003f);
            lowerLegSprite = lowerLeg.Find("Sprite").GetComponent<SpriteRenderer>();
            lowerLegClothing = trans.Find("UpperLeg/LowerLeg/Clothing");
            if (lowerLegClothing != null)
            {
                XHTransform.SetLocalZ(lowerLegClothing, -0.00002f);
                lowerLegClothingSprite = lowerLegClothing.Find("Sprite").GetComponent<SpriteRenderer>();
            }

            // For an adult, the collider and AttachPoint come from the lower leg instead.
            legTrigger = lowerLeg.GetComponent<Collider2D>();
            attachPoint = lowerLeg.Find("AttachPoint");
            shoes = trans.Find("UpperLeg/LowerLeg/Shoe");
            if (shoes != null)
            {
                XHTransform.SetLocalZ(shoes, -ZAxisConst.ITEM_INSIDE_GAP);
                shoesSprite = shoes.Find("Sprite").GetComponent<SpriteRenderer>();
            }
        }

        public void SetVisible(bool val)
        {
            XHTransform.SetObjectActive(transform, val);
        }

        /// <summary>
        /// Sets the skin sprites from a body config. The key is prefix + "leftUpperLeg" or
        /// "rightUpperLeg" + id, e.g. "{prefix}leftUpperLeg5" for id 5 on the left leg, and the
        /// same pattern with LowerLeg is used for the lower segment.
        /// </summary>
        public void SetBody(int id, string prefix)
        {
            // bodyId starts at 0, so SetBody(0) on a new leg returns here without clearing
            // anything.
            if (bodyId == id) return;
            bodyId = id;
            if (bodyId == 0) //空配置，说明不需要贴图
            {
                upperLegSprite.sprite = null;
                XHTransform.SetLocalXY(upperLegSprite.transform, 0, 0);

                if (type != CharacterItem.Type.Child)
                {
                    lowerLegSprite.sprite = null;
                    XHTransform.SetLocalXY(lowerLegSprite.transform, 0, 0);
                }
                return;
            }

            BodyData data;
            if (dir == Dir.Left)
            {
                data = SceneModel.Instance.GetBodyData($"{prefix}leftUpperLeg{id}");
            }
            else
            {
                data = SceneModel.Instance.GetBodyData($"{prefix}rightUpperLeg{id}");
            }
            // On a missing config the sprites are cleared and an error is logged, but bodyId
            // already holds the new id. A second call with the same id returns early and does not
            // retry the lookup.
            if (data == null)
            {
                upperLegSprite.sprite = null;
                XHTransform.SetLocalXY(upperLegSprite.transform, 0, 0);

                if (type != CharacterItem.Type.Child)
                {
                    lowerLegSprite.sprite = null;
                    XHTransform.SetLocalXY(lowerLegSprite.transform, 0, 0);
                }
                Debug.LogError("配置不存在");
                return;
            }

            upperLegSprite.sprite = AssetBundleManager.Instance.GetClothingSprite(data.sprite);
            XHTransform.SetLocalXY(upperLegSprite.transform, data.spriteX, data.spriteY);

            // Only an adult loads a lower-leg body sprite; a child has none.
            if (type == CharacterItem.Type.Adult)
            {
                if (dir == Dir.Left)
                {
                    data = SceneModel.Instance.GetBodyData($"{prefix}leftLowerLeg{id}");
                }
                else
                {
                    data = SceneModel.Instance.GetBodyData($"{prefix}rightLowerLeg{id}");
                }
                if (data == null)
                {
                    lowerLegSprite.sprite = null;
                    XHTransform.SetLocalXY(lowerLegSprite.transform, 0, 0);
                    return;
                }

                lowerLegSprite.sprite = AssetBundleManager.Instance.GetClothingSprite(data.sprite);
                XHTransform.SetLocalXY(lowerLegSprite.transform, data.spriteX, data.spriteY);
            }
        }

        /// <summary>
        /// Tints through the base ChangeSpriteColor; the lower leg is skipped for a child because
        /// it is null there.
        /// </summary>
        public void SetColor(Color32 color)
        {
            ChangeSpriteColor(upperLeg, color);
            if (type != CharacterItem.Type.Child)
            {
                ChangeSpriteColor(lowerLeg, color);
            }
        }

        /// <summary>
        /// Returns the leg segment itself: the upper leg for a child, the lower leg otherwise. It
        /// does not return the AttachPoint child stored in attachPoint.
        /// </summary>
        public Transform GetAttachPoint()
        {
            if (type == CharacterItem.Type.Child)
            {
                return upperLeg;
            }
            return lowerLeg;
        }

        /// <summary>
        /// Acts on a BoxCollider2D on the root transform, which is a different collider from
        /// legTrigger on the leg segment.
        /// </summary>
        public void SetBoxColliderEnabled(bool val)
        {
            BoxCollider2D boxCollider2D = transform.GetComponent<BoxCollider2D>();
            if (boxCollider2D != null)
                boxCollider2D.enabled = val;
        }

        public void SetLowerLegClothingVisible(bool val)
        {
            XHTransform.SetObjectActive(lowerLegClothing, val);
        }

        public void SetShoesVisible(bool val)
        {
            XHTransform.SetObjectActive(shoes, val);
        }

        /// <summary>
        /// Hides only the Sprite child of the shoe, so this flag is separate from the shoe object's
        /// own active state set by SetShoesVisible.
        /// </summary>
        public void IsHideShoes(bool val)
        {
            if (isHideShoes == val) return;
            isHideShoes = val;
            XHTransform.SetObjectActive(shoes.Find("Sprite"), !isHideShoes);
        }

        /// <summary>
        /// Sets the pants layers from the PantsData keyed by prefix followed by id. Like SetBody,
        /// it caches the id before the lookup, so a repeated id is ignored even after a failed
        /// lookup.
        /// </summary>
        public void SetClothing(int id, string prefix)
        {
            if (clothingId == id) return;
            clothingId = id;
            if (id == 0) //空配置，说明不需要贴图
            {
                upperLegClothingSprite.sprite = null;
                XHTransform.SetLocalXY(upperLegClothingSprite.transform, 0, 0);
                if (type != CharacterItem.Type.Child)
                {
                    lowerLegClothingSprite.sprite = null;
                    XHTransform.SetLocalXY(lowerLegClothingSprite.transform, 0, 0);
                }
                return;
            }

            PantsData data = SceneModel.Instance.GetPantsData($"{prefix}{id}");
            if (data == null)
            {
                upperLegClothingSprite.sprite = null;
                XHTransform.SetLocalXY(upperLegClothingSprite.transform, 0, 0);
                if (type != CharacterItem.Type.Child)
                {
                    lowerLegClothingSprite.sprite = null;
                    XHTransform.SetLocalXY(lowerLegClothingSprite.transform, 0, 0);
                }
                return;
            }

            // The sprite is assigned whatever the name holds, but the offset moves only when a
            // name is given. An empty name keeps the previous offset in place.
            if (dir == Dir.Left)
            {
                upperLegClothingSprite.sprite = AssetBundleManager.Instance.GetClothingSprite(data.leftUpperSprite);
                if (!string.IsNullOrEmpty(data.leftUpperSprite))
                {
                    XHTransform.SetLocalXY(upperLegClothingSprite.transform, data.leftUpperX, data.leftUpperY);
                }
                if (type != CharacterItem.Type.Child)
                {
                    lowerLegClothingSprite.sprite = AssetBundleManager.Instance.GetClothingSprite(data.leftLowerSprite);
                    if (!string.IsNullOrEmpty(data.leftLowerSprite))
                    {
                        XHTransform.SetLocalXY(lowerLegClothingSprite.transform, data.leftLowerX, data.leftLowerY);
                    }
                }
            }
            else
            {
                upperLegClothingSprite.sprite = AssetBundleManager.Instance.GetClothingSprite(data.rightUpperSprite);
                if (!string.IsNullOrEmpty(data.rightUpperSprite))
                {
                    XHTransform.SetLocalXY(upperLegClothingSprite.transform, data.rightUpperX, data.rightUpperY);
                }
                if (type != CharacterItem.Type.Child)
                {
                    lowerLegClothingSprite.sprite = AssetBundleManager.Instance.GetClothingSprite(data.rightLowerSprite);
                    if (!string.IsNullOrEmpty(data.rightLowerSprite))
                    {
                        XHTransform.SetLocalXY(lowerLegClothingSprite.transform, data.rightLowerX, data.rightLowerY);
                    }
                }
            }
        }

        /// <summary>
        /// Copies the shoe look from another transform through the base ChangeSprite. It shares the
        /// shoesId cache with SetShoes(int), so either overload ignores an id that the other
        /// already set.
        /// </summary>
        public void SetShoes(int id, Transform copy)
        {
            if (shoesId == id) return;
            shoesId = id;
            ChangeSprite(shoes, copy);
        }

        /// <summary>
        /// 设置鞋子
        /// </summary>
        public void SetShoes(int id)
        {
            // Shoe data is looked up by id alone, with no prefix. As with the other setters, the
            // id is cached before the lookup.
            if (shoesId == id) return;
            shoesId = id;
            if (id == 0) //空配置，说明不需要贴图
            {
                shoesSprite.sprite = null;
                XHTransform.SetLocalXY(shoesSprite.transform, 0, 0);
                return;
            }

            ShoesData data = SceneModel.Instance.GetShoesData(id);
            if (data == null)
            {
                shoesSprite.sprite = null;
                XHTransform.SetLocalXY(shoesSprite.transform, 0, 0);
                Debug.LogError($"鞋子{id}不存在");
                return;
            }

            // If the side's sprite name is empty, the current shoe sprite and offset are left as
            // they were rather than cleared.
            if (dir == Dir.Left)
            {
                if (!string.IsNullOrEmpty(data.leftSprite))
                {
                    shoesSprite.sprite = AssetBundleManager.Instance.GetClothingSprite(data.leftSprite);
                    XHTransform.SetLocalXY(shoesSprite.transform, data.leftX, data.leftY);
                }
            }
            else
            {
                if (!string.IsNullOrEmpty(data.rightSprite))
                {
                    shoesSprite.sprite = AssetBundleManager.Instance.GetClothingSprite(data.rightSprite);
                    XHTransform.SetLocalXY(shoesSprite.transform, data.rightX, data.rightY);
                }
            }
        }

        /// <summary>
        /// Keeps the list free of duplicates, so the single Remove in RemoveTargetItem takes the
        /// item out completely.
        /// </summary>
        public void AddTargetItem(BaseItem item)
        {
            if (!targetList.Contains(item))
            {
                targetList.Add(item);
            }
        }

        /// <summary>
        /// Never moves a seated leg back to ReadyToSit; a lying leg can still switch to it.
        /// </summary>
        public void ChangeToReadyToSit()
        {
            if (state != State.Sit)
            {
                ChangeState(State.ReadyToSit);
            }
        }

        /// <summary>
        /// Leaves only ReadyToSit; Sit and the lying states must go through ChangeState directly.
        /// </summary>
        public void ChangeToDefault()
        {
            if (state == State.ReadyToSit)
            {
                ChangeState(State.Default);
            }
        }

        public void RemoveTargetItem(BaseItem item)
        {
            targetList.Remove(item);
        }

        /// <summary>
        /// Each state sets absolute local rotations and scales. Repeating the current state returns
        /// early, so a pose changed elsewhere is not restored by calling it again.
        /// </summary>
        public void ChangeState(State val)
        {
            if (state == val) return;
            state = val;
            if (state == State.Default)
            {
                // Only upAngle and the transforms are reset. upperAngle and downAngle keep their
                // values, so the next LateUpdate writes the stored upperAngle back and continues
                // from there.
                upAngle = 0;
                upperLeg.localEulerAngles = new Vector3(0, 0, 0);
                if (lowerLeg != null)
                {
                    lowerLeg.localEulerAngles = new Vector3(0, 0, 0);
                    lowerLeg.localScale = new Vector3(1f, 1f, 1f);
                }
            }
            else if (state == State.ReadyToSit || state == State.Sit)
            {
                upperLeg.localEulerAngles = new Vector3(0, 0, 30f);
                if (lowerLeg != null)
                {
                    lowerLeg.localEulerAngles = new Vector3(0f, 0f, -20f);
                    lowerLeg.localScale = new Vector3(1f, 1f, 1f);
                }
            }
            else if (state == State.LieLeft)
            {
                // The lying poses mirror each other: LieLeft on the right leg matches LieRight on
                // the left leg. The -1 X scale flips the lower-leg sprite for the side that bends
                // the other way.
                if (dir == Dir.Left)
                {
                    upperLeg.localEulerAngles = new Vector3(0, 0, LIE_LEFT_UPPER_ANGLE);
                    if (lowerLeg != null)
                    {
                        lowerLeg.localEulerAngles = new Vector3(0, 0, -LIE_LEFT_LOWER_ANGLE);
                        lowerLeg.localScale = new Vector3(1f, 1f, 1f);
                    }
                }
                else
                {
                    upperLeg.localEulerAngles = new Vector3(0, 0, -LIE_LEFT_UPPER_ANGLE);
                    if (lowerLeg != null)
                    {
                        lowerLeg.localEulerAngles = new Vector3(0, 0, LIE_LEFT_LOWER_ANGLE);
                        lowerLeg.localScale = new Vector3(-1f, 1f, 1f);
                    }
                }
            }
            else if (state == State.LieRight)
            {
                if (dir == Dir.Left)
                {
                    upperLeg.localEulerAngles = new Vector3(0, 0, -LIE_LEFT_UPPER_ANGLE);
                    if (lowerLeg != null)
                    {
                        lowerLeg.localEulerAngles = new Vector3(0, 0, LIE_LEFT_LOWER_ANGLE);
                        lowerLeg.localScale = new Vector3(-1f, 1f, 1f);
                    }
                }
                else
                {
                    upperLeg.localEulerAngles = new Vector3(0, 0, LIE_LEFT_UPPER_ANGLE);
                    if (lowerLeg != null)
                    {
                        lowerLeg.localEulerAngles = new Vector3(0, 0, -LIE_LEFT_LOWER_ANGLE);
                        lowerLeg.localScale = new Vector3(1f, 1f, 1f);
                    }
                }
            }
        }

        /// <summary>
        /// Runs one step of a three-phase swing. A pending downward turn wins over an upward one.
        /// When neither is pending, the leg eases back toward the rest angle.
        /// </summary>
        public void LateUpdate()
        {
            if (state != State.Default) return;

            // Each frame takes a full step from downAngle without trimming it to what remains. A
            // downAngle of 20 at a 4.8-degree step ends after 5 frames, having turned 24 degrees,
            // unless the -30 limit stops it first.
            if (downAngle > 0)
            {
                eachDownAngle = MOVE_SPEED * Time.deltaTime;
                downAngle -= eachDownAngle;
                upperAngle -= eachDownAngle;
                if (upperAngle <= minUpperAngle)
                {
                    upperAngle = minUpperAngle;
                    upAngle = 0;
                    downAngle = 0;
                }
                upperLeg.localEulerAngles = new Vector3(0, 0, upperAngle);
            }
            else if (upAngle > 0)
            {
                // The upward step is cut to what remains, so the total turn equals the requested
                // upAngle. For example, 30 requested at 4.8 per frame gives six steps of 4.8 and a
                // last step of 1.2, unless the +30 limit is reached first.
                eachUpAngle = MOVE_SPEED * Time.deltaTime;
                if (eachUpAngle > upAngle)
                {
                    eachUpAngle = upAngle;
                    upAngle = 0;
                }
                else
                {
                    upAngle -= eachUpAngle;
                }
                upperAngle += eachUpAngle;
                if (upperAngle >= maxUpperAngle)
                {
                    upperAngle = maxUpperAngle;
                    upAngle = 0;
                }
                else if (upAngle <= 0)
                {
                    upAngle = 0;
                }
                upperLeg.localEulerAngles = new Vector3(0, 0, upperAngle);
            }
            else if (upperAngle != normalUpperAngle)
            {
                // Within 0.3 degrees of rest the angle snaps exactly to rest. Otherwise Lerp
                // closes a deltaTime * 5 share of the gap each frame: at 0.02 s that is 10%, so an
                // angle of 20 becomes 18.
                if (Mathf.Abs(upperAngle - normalUpperAngle) < 0.3f)
                {
                    upperAngle = normalUpperAngle;
                }
                else
                {
                    upperAngle = Mathf.Lerp(upperAngle, normalUpperAngle, Time.deltaTime * 5);
                }
                upperLeg.localEulerAngles = new Vector3(0, 0, upperAngle);
            }
        }

        /// <summary>
        /// Switches legTrigger between trigger and solid collision; a child uses the upper-leg
        /// collider and an adult the lower-leg one.
        /// </summary>
        public void SetTrigerEnabled(bool val)
        {
            if (legTrigger != null)
            {
                legTrigger.isTrigger = val;
            }
        }

        /// <summary>
        /// Drops any pending downward turn so the newest direction wins, and adds to any upward
        /// turn still pending. Calls outside Default are ignored.
        /// </summary>
        public void AddUpPower(float val)
        {
            if (state != State.Default) return;
            downAngle = 0;
            upAngle += val * POWER_FACTOR;
        }

        /// <summary>
        /// The mirror of AddUpPower: it clears the upward turn and adds val * 20 degrees of
        /// downward turn.
        /// </summary>
        public void AddDownPower(float val)
        {
            if (state != State.Default) return;
            upAngle = 0;
            downAngle += val * POWER_FACTOR;
        }
    }
}
