/*
 * Runs a lamp that is closed, open, or open and swinging. Taps in QuicklyTouch play a click sound
 * and step Close to Open to PlayAnim to Close. SetState toggles the Light child under the Lamp
 * transform and fires game.open_close_lamp with the archive index, the on flag and, when on, the
 * float parsed from scriptParams. In PlayAnim, LateUpdate rotates the Lamp transform along a
 * cosine. HadEletric switches the light with power without changing the stored state, and PackData
 * saves the state for Init.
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
    public class LampDItem : BaseItem
    {
        public enum State
        {
            Close,
            Open,
            PlayAnim
        }
        public State state;
        /// <summary>
        /// Never reset, so each return to PlayAnim resumes the swing from the phase it last
        /// reached.
        /// </summary>
        private float animTimer = 0f;
        private Transform lamp;
        private Transform lightTrans;
        private BasicScript.Component.FrameAnimation lightAnim;
        private bool hadEletric = true;
        public LampDItem()
        {
        }

        public override void Init(ItemArchiveData data)
        {
            base.Init(data);
            lamp = model.Find("Lamp");
            lightTrans = lamp.Find("Light");
            SetState((State)data.state);
        }

        protected override void LateUpdate()
        {
            base.LateUpdate();
            if (state == State.PlayAnim)
            {
                animTimer += Time.deltaTime * 1.5f;
                // The angle swings between 0 and −40 degrees: 20·cos(t) − 20 is 0 at t = 0 and −40
                // at t = π. At the 1.5 rate a full swing takes 2π/1.5, about 4.2 s.
                XHTransform.SetLocalRotationZ(lamp, 20f * Mathf.Cos(animTimer) - 20f);
            }
        }

        public override void QuicklyTouch(TouchEventData touchEventData)
        {
            base.QuicklyTouch(touchEventData);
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

        public override void PlayClickSound()
        {
        }

        public void SetState(State val)
        {
            state = val;
            // The state is stored before these checks, so PackData and later power changes still
            // see it when nothing is shown.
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
                lightTrans.gameObject.SetActive(true);
                // scriptParams must hold a valid invariant-culture float, or float.Parse throws on
                // every switch-on.
                GlobalEventSystem.Fire(new BaseEvent("game.open_close_lamp", archiveData.index, true, float.Parse(itemData.scriptParams, CultureInfo.InvariantCulture)));
            }
        }

        public void HadEletric(bool val)
        {
            // An unchanged value does nothing, so events fire only on a real power change.
            if (hadEletric == val)
                return;
            hadEletric = val;
            if (state != State.Close)
            {
                if (hadEletric)
                {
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

        public override void PackData(JSONObject obj)
        {
            base.PackData(obj);
            // Saved as the enum's int, which Init casts back to State.
            obj["33"] = (int)state;
        }
    }
}
