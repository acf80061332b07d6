/*
 * Draws brows, eyes, nose, mouth and a feature layer as children of the face root, and runs short
 * expression animations. SetBrow, SetEye and SetMouth load a base sprite into slot 0 of a per-part
 * FaceSpriteData array. They fill the alternate slots (close, happy, open, ill) once, from fixed
 * config keys. The Reset methods then choose a slot by casting the current state enum to an index,
 * or use the ill slot while isIll is set. ChangeAnimation picks eye and mouth states for a face
 * State. LateUpdate is a plain method here, so timed animations advance and end only while the
 * owner calls it each frame.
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

    public class Face:CharacterComponent
    {

        private CharacterItem.Type type;

        public int browId;
        public int eyeId;
        public int mouthId;
        public int noseId;
        public int featureId;

        public Transform eye;
        private SpriteRenderer eyeSprite;
        public Transform brow;
        private SpriteRenderer browSprite;
        public Transform mouth;
        private SpriteRenderer mouthSprite;
        public Transform nose;
        private SpriteRenderer noseSprite;
        public Transform feature;
        private SpriteRenderer featureSprite;

        /// <summary>
        /// The array lengths match the enum counts (EyeState 4, MouthState 3, BrowState 2), because
        /// slots are indexed by (int)state. Slots stay null until a setter fills them. A Reset
        /// needs the slot for the current state, or the ill slot, to be filled before it runs.
        /// </summary>
        public FaceSpriteData[] eyeSprites = new FaceSpriteData[4];
        public FaceSpriteData[] mouthSprites = new FaceSpriteData[3];
        public FaceSpriteData[] browSprites = new FaceSpriteData[2];

        /// <summary>
        /// All three states start at Normal, the first member of each enum.
        /// </summary>
        private EyeState eyeState;
        private MouthState mouthState;
        private BrowState browState;

        public State state;
        private float animTimer;
        /// <summary>
        /// True only between the start of a blink and its end, and it gates the blink timer.
        /// </summary>
        private bool isClosing;
        /// <summary>
        /// Counts completed 0.2 s eating steps.
        /// </summary>
        private int eatTimer;

        private bool isIll;

        /// <summary>
        /// The face root and every part except the feature are moved one ITEM_INSIDE_GAP toward
        /// negative local Z. The feature stays at Z 0 within the face.
        /// </summary>
        public Face(Transform trans, CharacterItem.Type type)
            : base(trans)
        {
            this.type = type;
            XHTransform.SetLocalZ(trans, -ZAxisConst.ITEM_INSIDE_GAP);
            brow = trans.Find("Brow");
            XHTransform.SetLocalZ(brow, -ZAxisConst.ITEM_INSIDE_GAP);
            browSprite = brow.Find("Sprite").GetComponent<SpriteRenderer>();
            eye = trans.Find("Eye");
            XHTransform.SetLocalZ(eye, -ZAxisConst.ITEM_INSIDE_GAP);
            eyeSprite = eye.Find("Sprite").GetComponent<SpriteRenderer>();
            nose = trans.Find("Nose");
            XHTransform.SetLocalZ(nose, -ZAxisConst.ITEM_INSIDE_GAP);
            noseSprite = nose.Find("Sprite").GetComponent<SpriteRenderer>();
            mouth = trans.Find("Mouth");
            XHTransform.SetLocalZ(mouth, -ZAxisConst.ITEM_INSIDE_GAP);
            mouthSprite = mouth.Find("Sprite").GetComponent<SpriteRenderer>();
            feature = trans.Find("Feature");
            XHTransform.SetLocalZ(feature, 0);
            featureSprite = feature.Find("Sprite").GetComponent<SpriteRenderer>();
        }

        public void LateUpdate()
        {
            if (state == State.Default)
            {
                return;
            }

            // A blink keeps the eyes closed until more than 0.25 s of frame time has built up.
            // Switching back to Default then restores the Normal eye state.
            if (state == State.Blink)
            {
                if (isClosing)
                {
                    animTimer += Time.deltaTime;
                    if (animTimer > 0.25f)
                    {
                        isClosing = false;
                        ChangeAnimation(State.Default);
                    }
                }
            }
            else if (state == State.Eat)
            {
                // Eating runs in 0.2 s steps, and after 9 steps (about 1.8 s) it returns to
                // Default. Inside a step, even steps shrink the mouth and odd steps grow it, both
                // at 2 scale units per second. At 0.05 s into an even step the scale is 1 - 0.5 *
                // 0.2 = 0.9. An odd step starts at 0.8 and reaches 1.1 at 0.15 s.
                animTimer += Time.deltaTime;
                if (animTimer >= 0.2f)
                {
                    eatTimer++;
                    animTimer = 0;
                    if (eatTimer >= 9)
                    {
                        // The mouth is reset to unit scale before leaving Eat so it does not stay
                        // mid-chew.
                        mouth.SetLocalScaleXY(1, 1);
                        ChangeAnimation(State.Default);
                    }
                }
                else
                {
                    if (eatTimer % 2 == 0)
                    {
                        float scale = 1 - animTimer / 0.1f * 0.2f;
                        mouth.SetLocalScaleXY(scale, scale);
                    }
                    else
                    {
                        float scale = animTimer / 0.1f * 0.2f + 0.8f;
                        mouth.SetLocalScaleXY(scale, scale);
                    }
                }
            }
            else if (state == State.Happy)
            {
                // The happy expression lasts 2 s, after which it returns to Default.
                animTimer += Time.deltaTime;
                if (animTimer >= 2f)
                {
                    ChangeAnimation(State.Default);
                }
            }
        }

        /// <summary>
        /// While sleeping, any request other than Default is dropped, so Sleep can only be left
        /// through Default. Every accepted call resets the mouth scale, so interrupting Eat leaves
        /// no shrunken mouth. There is no same-state guard, so requesting Blink again restarts its
        /// timer. Default restores only the eyes and leaves the mouth state as it was.
        /// </summary>
        public void ChangeAnimation(State val)
        {
            if (state == State.Sleep && val != State.Default)
            {
                return;
            }
            state = val;
            mouth.SetLocalScaleXY(1, 1);
            if (state == State.Default)
            {
                ChangeEyeState(EyeState.Normal);
            }
            else if (state == State.Blink)
            {
                isClosing = true;
                animTimer = 0;
                ChangeEyeState(EyeState.Close);
            }
            else if (state == State.Eat)
            {
                animTimer = 0;
                eatTimer = 0;
                ChangeEyeState(EyeState.Happy);
                ChangeMouthState(MouthState.Normal);
            }
            else if (state == State.Sleep)
            {
                ChangeEyeState(EyeState.Close);
                ChangeMouthState(MouthState.Normal);
            }
            else if (state == State.Happy)
            {
                animTimer = 0;
                ChangeEyeState(EyeState.Happy);
                ChangeMouthState(MouthState.Normal);
            }
        }

        /// <summary>
        /// Toggles the BoxCollider2D on the face root and on the mouth, each only if present.
        /// </summary>
        public void SetBoxColliderEnabled(bool val)
        {
            BoxCollider2D collider = transform.GetComponent<BoxCollider2D>();
            if (collider != null)
            {
                collider.enabled = val;
            }
            if (mouth != null)
            {
                collider = mouth.GetComponent<BoxCollider2D>();
                if (collider != null)
                {
                    collider.enabled = val;
                }
            }
        }

        /// <summary>
        /// The base key is prefix + "brow" + id, so "m" with id 3 gives "mbrow3". Face parts are
        /// looked up through GetBodyData like the body sprite. The ill slot is loaded only while it
        /// is empty, so a later prefix change does not reload it.
        /// </summary>
        public void SetBrow(int id, string prefix)
        {
            if(browId == id)
            {
                return;
            }
            browId = id;
            if (id == 0)
            {
                browSprites[0] = new FaceSpriteData(null, 0, 0);
                return;
            }
            BodyData data = Singleton<SceneModel>.Instance.GetBodyData(prefix + "brow" + id);
            if (data == null)
            {
                browSprites[0] = new FaceSpriteData(null, 0, 0);
                Debug.LogError("配置不存在");
            }
            else
            {
                browSprites[0] = new FaceSpriteData(Singleton<AssetBundleManager>.Instance.GetFaceSprite(data.sprite), data.spriteX, data.spriteY);
            }
            if (browSprites[1] == null)
            {
                data = Singleton<SceneModel>.Instance.GetBodyData(prefix + "browIll");
                if (data != null)
                {
                    browSprites[1] = new FaceSpriteData(Singleton<AssetBundleManager>.Instance.GetFaceSprite(data.sprite), data.spriteX, data.spriteY);
                }
            }
            ResetBrow();
        }

        public void ChangeBrowState(BrowState val)
        {
            if(browState == val)
            {
                return;
            }
            browState = val;
            ResetBrow();
        }

        /// <summary>
        /// Illness overrides every brow state and shows slot 1.
        /// </summary>
        private void ResetBrow()
        {
            if (isIll)
            {
                ChangeSprite(browSprite, browSprites[1].sprite, browSprites[1].x, browSprites[1].y);
            }
            else
            {
                ChangeSprite(browSprite, browSprites[(int)browState].sprite, browSprites[(int)browState].x, browSprites[(int)browState].y);
            }
        }

        /// <summary>
        /// Uses the same pattern as SetBrow. The close, happy and ill eye slots come from prefix +
        /// "eyeClose", "eyeHappy" and "eyeIll", and each is loaded only while its slot is empty.
        /// </summary>
        public void SetEye(int id, string prefix)
        {
            if(eyeId == id)
            {
                return;
            }
            eyeId = id;
            if (id == 0)
            {
                eyeSprites[0] = new FaceSpriteData(null, 0, 0);
                return;
            }
            BodyData data = Singleton<SceneModel>.Instance.GetBodyData(prefix + "eye" + id);
            if (data == null)
            {
                eyeSprites[0] = new FaceSpriteData(null, 0, 0);
                Debug.LogError("配置不存在");
            }
            else
            {
                eyeSprites[0] = new FaceSpriteData(Singleton<AssetBundleManager>.Instance.GetFaceSprite(data.sprite), data.spriteX, data.spriteY);
            }
            if (eyeSprites[1] == null)
            {
                data = Singleton<SceneModel>.Instance.GetBodyData(prefix + "eyeClose");
                if (data != null)
                {
                    eyeSprites[1] = new FaceSpriteData(Singleton<AssetBundleManager>.Instance.GetFaceSprite(data.sprite), data.spriteX, data.spriteY);
                }
            }
            if (eyeSprites[2] == null)
            {
                data = Singleton<SceneModel>.Instance.GetBodyData(prefix + "eyeHappy");
                if (data != null)
                {
                    eyeSprites[2] = new FaceSpriteData(Singleton<AssetBundleManager>.Instance.GetFaceSprite(data.sprite), data.spriteX, data.spriteY);
                }
            }
            if (eyeSprites[3] == null)
            {
                data = Singleton<SceneModel>.Instance.GetBodyData(prefix + "eyeIll");
                if (data != null)
                {
                    eyeSprites[3] = new FaceSpriteData(Singleton<AssetBundleManager>.Instance.GetFaceSprite(data.sprite), data.spriteX, data.spriteY);
                }
            }
            ResetEye();
        }

        public void ChangeEyeState(EyeState val)
        {
            if(eyeState == val)
            {
                return;
            }
            eyeState = val;
            ResetEye();
        }

        /// <summary>
        /// Illness overrides every eye state and shows slot 3. Otherwise the slot equals
        /// (int)eyeState, so Close shows slot 1.
        /// </summary>
        private void ResetEye()
        {
            if (isIll)
            {
                ChangeSprite(eyeSprite, eyeSprites[3].sprite, eyeSprites[3].x, eyeSprites[3].y);
            }
            else
            {
                ChangeSprite(eyeSprite, eyeSprites[(int)eyeState].sprite, eyeSprites[(int)eyeState].x, eyeSprites[(int)eyeState].y);
            }
        }

        /// <summary>
        /// The nose has no alternate states, so it is drawn directly with no slot array. Id 0 and
        /// missing config both clear it.
        /// </summary>
        public void SetNose(int id, string prefix)
        {
            if(noseId == id)
            {
                return;
            }
            noseId = id;
            if (noseId == 0)
            {
                ChangeSprite(noseSprite, null, 0, 0);
                return;
            }
            BodyData data = Singleton<SceneModel>.Instance.GetBodyData(prefix + "nose" + id);
            if (data == null)
            {
                ChangeSprite(noseSprite, null, 0, 0);
                Debug.LogError("配置不存在");
                return;
            }
            ChangeSprite(noseSprite, Singleton<AssetBundleManager>.Instance.GetFaceSprite(data.sprite), data.spriteX, data.spriteY);
        }

        /// <summary>
        /// The base key is prefix + "mouth" + id. Unlike brow and eye, missing config clears slot 0
        /// without logging. The open and ill slots load once, from prefix + "mouthOpen" and
        /// "mouthIll".
        /// </summary>
        public void SetMouth(int id, string prefix)
        {
            if(mouthId == id)
            {
                return;
            }
            mouthId = id;
            if (id == 0)
            {
                mouthSprites[0] = new FaceSpriteData(null, 0, 0);
                return;
            }
            BodyData data = Singleton<SceneModel>.Instance.GetBodyData(prefix + "mouth" + id);
            if (data == null)
            {
                mouthSprites[0] = new FaceSpriteData(null, 0, 0);
            }
            else
            {
                mouthSprites[0] = new FaceSpriteData(Singleton<AssetBundleManager>.Instance.GetFaceSprite(data.sprite), data.spriteX, data.spriteY);
            }
            if (mouthSprites[1] == null)
            {
                data = Singleton<SceneModel>.Instance.GetBodyData(prefix + "mouthOpen");
                if (data != null)
                {
                    mouthSprites[1] = new FaceSpriteData(Singleton<AssetBundleManager>.Instance.GetFaceSprite(data.sprite), data.spriteX, data.spriteY);
                }
            }
            if (mouthSprites[2] == null)
            {
                data = Singleton<SceneModel>.Instance.GetBodyData(prefix + "mouthIll");
                if (data != null)
                {
                    mouthSprites[2] = new FaceSpriteData(Singleton<AssetBundleManager>.Instance.GetFaceSprite(data.sprite), data.spriteX, data.spriteY);
                }
            }
            ResetMouth();
        }

        public void ChangeMouthState(MouthState val)
        {
            if(mouthState == val)
            {
                return;
            }
            mouthState = val;
            ResetMouth();
        }

        /// <summary>
        /// Illness replaces only the Normal mouth, so an Open mouth still shows while ill.
        /// </summary>
        private void ResetMouth()
        {
            if (isIll && mouthState == MouthState.Normal)
            {
                ChangeSprite(mouthSprite, mouthSprites[2].sprite, mouthSprites[2].x, mouthSprites[2].y);
            }
            else
            {
                ChangeSprite(mouthSprite, mouthSprites[(int)mouthState].sprite, mouthSprites[(int)mouthState].x, mouthSprites[(int)mouthState].y);
            }
        }

        /// <summary>
        /// Missing feature config silently clears the sprite, with no log.
        /// </summary>
        public void SetFeature(int id, string prefix)
        {
            if (featureId == id)
            {
                return;
            }
            featureId = id;
            if (id == 0)
            {
                ChangeSprite(featureSprite, null, 0, 0);
                return;
            }
            BodyData data = Singleton<SceneModel>.Instance.GetBodyData(prefix + "feature" + id);
            if (data == null)
            {
                ChangeSprite(featureSprite, null, 0, 0);
                return;
            }
            ChangeSprite(featureSprite, Singleton<AssetBundleManager>.Instance.GetFaceSprite(data.sprite), data.spriteX, data.spriteY);
        }

        /// <summary>
        /// Reapplies eyes, brows and mouth on every call, even when the value has not changed.
        /// </summary>
        public void IsIll(bool val)
        {
            isIll = val;
            ResetEye();
            ResetBrow();
            ResetMouth();
        }

        public enum State
        {

            Default,
            Blink,
            Eat,
            Sleep,
            Happy

        }

        public enum BrowState
        {

            Normal,
            Ill

        }

        /// <summary>
        /// Values double as indices into eyeSprites, so changing their order would shift which
        /// sprite each state shows.
        /// </summary>
        public enum EyeState
        {

            Normal,
            Close,
            Happy,
            Ill

        }

        /// <summary>
        /// Values double as indices into mouthSprites, and Ill (2) matches the slot ResetMouth uses
        /// while ill.
        /// </summary>
        public enum MouthState
        {

            Normal,
            Open,
            Ill

        }

    }

}
