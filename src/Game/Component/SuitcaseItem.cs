/*
 * A suitcase toggled by tapping. Each tap plays the first configured click sound when opening or
 * the second when closing, then switches state. Opening shows the Open model, the front mask and
 * the platforms, and hides the Close model; closing does the reverse. The collider shape changes
 * by swapping with the Coll child's collider, and the state is saved under key "33" and restored
 * in Init.
 */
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
     * 行李箱，点击可在上面放东西，再次点击关掉
     */
    public class SuitcaseItem : BaseItem
    {
        public enum State { Close, Open }
        private State state = State.Close;
        
        public SuitcaseItem() : base()
        {
        }

        public override void Init(ItemArchiveData data)
        {
            base.Init(data);
            // The field starts at Close, so a saved Close state returns early in SetState and
            // leaves the model as authored; only a saved Open state changes anything.
            SetState((State)data.state);
        }

        /// <summary>
        /// Left empty so a tap plays only the open or close sound.
        /// </summary>
        public override void PlayClickSound()
        {
        }

        public override void QuicklyTouch(TouchEventData touchEventData)
        {
            base.QuicklyTouch(touchEventData);
            if (state == State.Close)
            {
                // Each sound plays only if the array holds that many entries, so with a single
                // configured sound only opening is heard.
                if (itemData.clickSound != null && itemData.clickSound.Length > 0)
                {
                    AudioManager.Instance.PlaySound(itemData.clickSound[0]);
                }
                SetState(State.Open);
            }
            else
            {
                if (itemData.clickSound != null && itemData.clickSound.Length > 1)
                {
                    AudioManager.Instance.PlaySound(itemData.clickSound[1]);
                }
                SetState(State.Close);
            }
        }

        private void SetState(State val)
        {
            // The early return matters: ChangeBoxColl swaps shapes rather than setting them, so
            // running it twice for one state would undo the change.
            if (state == val)
            {
                return;
            }
            state = val;

            XHTransform.SetObjectActive(model.Find("Open"), state == State.Open);
            XHTransform.SetObjectActive(frontMask, state == State.Open);
            XHTransform.SetObjectActive(model.Find("Close"), state == State.Close);
            if (platforms != null)
            {
                for (int i = 0; i < platforms.Count; i++)
                {
                    platforms[i].gameObject.SetActive(state == State.Open);
                }
            }

            ChangeBoxColl(model.GetComponent<BoxCollider2D>(), model.Find("Coll").GetComponent<BoxCollider2D>());
        }

        /// <summary>
        /// Exchanges offset and size between the two colliders. Coll always holds the shape not in
        /// use, so each swap switches to the other shape.
        /// </summary>
        private void ChangeBoxColl(BoxCollider2D coll, BoxCollider2D target)
        {
            Vector2 offset = coll.offset;
            Vector2 size = coll.size;
            coll.offset = target.offset;
            coll.size = target.size;
            target.offset = offset;
            target.size = size;
        }

        public override void PackData(JSONObject obj)
        {
            base.PackData(obj);
            obj["33"] = (int)state;
        }

    }
}
