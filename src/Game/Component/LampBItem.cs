/*
 * Runs a lamp with three tap states: closed, open with the light frame animation held on its first
 * frame, and open with the animation playing. QuicklyTouch plays a click sound and steps Close to
 * Open to PlayAnim and back to Close. SetState shows or hides the light and fires a
 * game.open_close_lamp event. The event carries the archive index, the on/off flag and, when on, a
 * number parsed from scriptParams. HadEletric cuts or restores the light without changing the
 * stored state, and PackData writes that state so Init can restore it.
 */
using System.Globalization;
using UnityEngine;
using Game.Core;
using Game.Main.Model;
using BasicScript.Component;
using Game.Manager;
using Game.XH;
using SimpleJSON;

namespace Game.Component
{
    public class LampBItem : BaseItem
    {
        public enum State
        {
            Close,
            Open,
            PlayAnim
        }
        public State state;
        private Transform lightTrans;
        private FrameAnimation lightAnim;
        /// <summary>
        /// While false, SetState only records the state; HadEletric(true) applies it later.
        /// </summary>
        private bool hadEletric = true;
        public LampBItem()
        {
        }

        public override void Init(ItemArchiveData data)
        {
            base.Init(data);
            lightTrans = model.Find("Light");
            lightAnim = lightTrans.GetComponent<FrameAnimation>();

            // Restoring the saved state goes through SetState, so loading a lamp that was on fires
            // the on event.
            SetState((State)data.state);
        }

        public override void QuicklyTouch(TouchEventData touchEventData)
        {
            base.QuicklyTouch(touchEventData);
            // Which clickSound entry plays depends on the state and on the array length; the
            // shared lamp sound is the fallback.
            if (state == State.Close)
            {
                if (itemData.clickSound != null && itemData.clickSound.Length > 0)
                    AudioManager.Instance.PlaySound(itemData.clickSound[0]);
                else
                    AudioManager.Instance.PlaySound("sound_lamp_open_close");
                SetState(State.Open);
            }
            else if (state == State.Open)
            {
                if (itemData.clickSound != null && itemData.clickSound.Length > 1)
                    AudioManager.Instance.PlaySound(itemData.clickSound[0]);
                else
                    AudioManager.Instance.PlaySound("sound_lamp_open_close");
                SetState(State.PlayAnim);
            }
            else if (state == State.PlayAnim)
            {
                if (itemData.clickSound != null && itemData.clickSound.Length > 1)
                    AudioManager.Instance.PlaySound(itemData.clickSound[1]);
                else
                    AudioManager.Instance.PlaySound("sound_lamp_open_close");
                SetState(State.Close);
            }
        }

        /// <summary>
        /// Empty override; the tap sounds come only from QuicklyTouch.
        /// </summary>
        public override void PlayClickSound()
        {
        }

        public void SetState(State val)
        {
            state = val;
            // The state is stored before these early returns, so PackData and a later
            // HadEletric(true) still see it.
            if (lightTrans == null)
                return;
            if (!hadEletric)
                return;
            if (state == State.Close)
            {
                lightTrans.gameObject.SetActive(false);
                GlobalEventSystem.Fire(new BaseEvent("game.open_close_lamp", archiveData.index, false));
            }
            else
            {
                InitAnimState();
                lightTrans.gameObject.SetActive(true);
                // scriptParams must parse as an invariant-culture float such as 1.5; otherwise
                // float.Parse throws whenever the lamp turns on.
                GlobalEventSystem.Fire(new BaseEvent("game.open_close_lamp", archiveData.index, true, float.Parse(itemData.scriptParams, CultureInfo.InvariantCulture)));
            }
        }

        public void HadEletric(bool val)
        {
            // Repeated calls with the same value do nothing, so events fire only on an actual
            // change.
            if (hadEletric == val)
                return;
            hadEletric = val;
            // A closed lamp needs no visual change when power changes.
            if (state != State.Close)
            {
                if (hadEletric)
                {
                    InitAnimState();
                    lightTrans.gameObject.SetActive(true);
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
        /// Open stops the animation on its first frame; any other state starts it with Play(true).
        /// </summary>
        void InitAnimState()
        {
            if (state == State.Open)
            {
                lightAnim.Stop();
                lightAnim.GotoFirstFrame();
            }
            else
            {
                lightAnim.Play(true);
            }
        }

        public override void PackData(JSONObject obj)
        {
            base.PackData(obj);
            // Saved as the enum's int, 0 to 2, which Init casts back to State.
            obj["33"] = (int)state;
        }
    }
}
