/*
 * Drives a lamp whose light has several child variants and cycles through them with taps.
 * lightState 0 means off, and a value n lights child n−1 alone. QuicklyTouch moves 0 to 1, steps
 * up one child per tap, and wraps to 0 after the last child. SetState and HadEletric record the
 * state, skip visuals without power, and fire game.open_close_lamp with the index, the on flag and
 * the parsed scriptParams value. PackData saves the number for Init to restore.
 */
using System.Globalization;
using UnityEngine;
using Game.Core;
using Game.Main.Model;
using Game.Manager;
using Game.XH;
using SimpleJSON;

namespace Game.Component
{
    public class LampCItem : BaseItem
    {
        public enum State
        {
            Close,
            Open
        }
        /// <summary>
        /// 0 is off, and 1 to childCount selects a light child. Example with 3 children: taps go 0,
        /// 1, 2, 3, 0.
        /// </summary>
        public int lightState;
        private Transform lightTrans;
        private bool hadEletric = true;
        public LampCItem()
        {
        }

        public override void Init(ItemArchiveData data)
        {
            base.Init(data);
            lightTrans = model.Find("Light");

            SetState(data.state);
        }

        public override void QuicklyTouch(TouchEventData touchEventData)
        {
            base.QuicklyTouch(touchEventData);
            if (lightState == 0)
            {
                if (itemData.clickSound != null && itemData.clickSound.Length > 0)
                    AudioManager.Instance.PlaySound(itemData.clickSound[0]);
                else
                    AudioManager.Instance.PlaySound("sound_lamp_open_close");
                SetState(1);
            }
            else if ((lightState + 1) > lightTrans.childCount)
            {
                if (itemData.clickSound != null && itemData.clickSound.Length > 1)
                    AudioManager.Instance.PlaySound(itemData.clickSound[1]);
                else
                    AudioManager.Instance.PlaySound("sound_lamp_open_close");
                SetState(0);
            }
            else
            {
                AudioManager.Instance.PlaySound("sound_lamp_open_close");
                SetState(lightState + 1);
            }
        }

        public override void PlayClickSound()
        {
        }

        /// <summary>
        /// The value is taken as given; one above the child count leaves every child hidden while
        /// the event still reports on.
        /// </summary>
        public void SetState(int val)
        {
            lightState = val;
            if (lightTrans == null)
                return;
            if (!hadEletric)
                return;
            if (lightState == 0)
            {
                lightTrans.gameObject.SetActive(false);
                GlobalEventSystem.Fire(new BaseEvent("game.open_close_lamp", archiveData.index, false));
            }
            else
            {
                UpdateLightState();
                GlobalEventSystem.Fire(new BaseEvent("game.open_close_lamp", archiveData.index, true, float.Parse(itemData.scriptParams, CultureInfo.InvariantCulture)));
            }
        }

        public void HadEletric(bool val)
        {
            if (hadEletric == val)
                return;
            hadEletric = val;
            if (lightState != 0)
            {
                if (hadEletric)
                {
                    UpdateLightState();
                    GlobalEventSystem.Fire(new BaseEvent("game.open_close_lamp", archiveData.index, true, float.Parse(itemData.scriptParams, CultureInfo.InvariantCulture)));
                }
                else
                {
                    lightTrans.gameObject.SetActive(false);
                    GlobalEventSystem.Fire(new BaseEvent("game.open_close_lamp", archiveData.index, false));
                }
            }
        }

        /// <summary>
        /// Shows the parent and only the child at index lightState − 1, hiding all the others.
        /// </summary>
        private void UpdateLightState()
        {
            XHTransform.SetObjectActive(lightTrans, true);
            for (int i = 0; i < lightTrans.childCount; i++)
            {
                if (i == lightState - 1)
                {
                    XHTransform.SetObjectActive(lightTrans.GetChild(i), true);
                }
                else
                {
                    XHTransform.SetObjectActive(lightTrans.GetChild(i), false);
                }
            }
        }

        public override void PackData(JSONObject obj)
        {
            base.PackData(obj);
            // Saved as the raw number, which Init passes straight back to SetState.
            obj["33"] = lightState;
        }
    }
}
