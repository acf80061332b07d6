/*
 * A sun-and-moon object on a layer whose x position follows the camera. On each tap its model
 * rotates half a turn over four seconds to switch between sun and moon. Every animation frame
 * fires a light event with a value from 0 to 1, rising when turning to sun and falling when
 * turning to moon. The switch also fires a state event at the start, true for sun. The owner calls
 * InitWidth before camera events arrive; Init binds the camera event, OnDestroy unbinds it, and
 * only a moon state is saved, under key "33".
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
    public class SunItem : BaseItem
    {
        public enum State
        {
            Sun,
            Moon
        }

        public enum AnimState
        {
            Static,
            Changing
        }

        /// <summary>
        /// Margin at each end of the layer, so x runs from 3 to the layer width minus 3.
        /// </summary>
        private float startX = 3;

        public State state;
        private AnimState animState;
        private Transform sun;
        private Transform moon;
        private bool isBrighten;
        private float percent;
        private float startAngle;
        private float moveTime;

        private float width;
        private float curAngle;
        private float targetAngle;

        public SunItem() : base()
        {

        }

        public override void Init(ItemArchiveData data)
        {
            base.Init(data);
            sun = model.Find("Sun");
            moon = model.Find("Moon");
            // A saved moon state starts with the model turned 180 degrees and the sun hidden.
            state = (State)data.state;
            if (state == State.Moon)
            {
                model.localEulerAngles = new Vector3(0, 0, 180);
                sun.gameObject.SetActive(false);
            }

            CameraManager.Instance.Bind("game.camera_pos_change", OnCameraPositionChange);
        }

        protected override void LateUpdate()
        {
            if (animState == AnimState.Changing)
            {
                moveTime += Time.deltaTime;
                // Example: 2 seconds in, percent is 0.5; when turning to moon the angle is 90 and
                // the light value sent is 0.5.
                percent = moveTime / 4f;
                if (percent >= 1)
                {
                    // Clamping percent at 1 lets curAngle reach targetAngle, which is what ends
                    // the animation.
                    percent = 1;
                }
                curAngle = Mathf.LerpAngle(startAngle, targetAngle, percent);
                model.localEulerAngles = new Vector3(0, 0, curAngle);
                if (curAngle >= targetAngle)
                {
                    animState = AnimState.Static;
                    // state was already flipped when the animation started, so this hides the body
                    // that has just rotated away.
                    if (state == State.Sun)
                    {
                        moon.gameObject.SetActive(false);
                    }
                    else
                    {
                        sun.gameObject.SetActive(false);
                    }
                }

                if (isBrighten)
                {
                    GlobalEventSystem.Fire(new BaseEvent("game.change_sun_light", percent));
                }
                else
                {
                    GlobalEventSystem.Fire(new BaseEvent("game.change_sun_light", 1f - percent));
                }
            }
        }

        public void OnCameraPositionChange(BaseEvent evt)
        {
            UpdatePosition((float)evt.Parameters);
        }

        public void InitWidth(float layerWidth)
        {
            // Example: layerWidth 20 gives width 14, so a camera percent of 0.5 puts the sun at x
            // 10.
            width = layerWidth - (2 * startX);
        }

        public void UpdatePosition(float percent)
        {
            transform.localPosition = new Vector3(startX + width * percent, transform.localPosition.y, transform.localPosition.z);
        }
        
        public override void TriggerTouchUpEvent()
        {
            // Taps during a running animation are ignored.
            if (animState == AnimState.Static)
            {
                PlayChangeAnim();
            }
        }

        public void PlayChangeAnim()
        {
            animState = AnimState.Changing;
            sun.gameObject.SetActive(true);
            moon.gameObject.SetActive(true);

            if (state == State.Sun)
            {
                isBrighten = false;
                // Turning to moon rotates from 0 to 180, and turning to sun from 180 to 360. Since
                // 360 looks the same as 0, the next switch can restart at 0.
                curAngle = 0;
                startAngle = curAngle;
                targetAngle = 180;
                state = State.Moon;
                GlobalEventSystem.Fire(new BaseEvent("game.change_sun_state", false));
            }
            else
            {
                isBrighten = true;
                curAngle = 180;
                startAngle = curAngle;
                targetAngle = 360;
                state = State.Sun;
                GlobalEventSystem.Fire(new BaseEvent("game.change_sun_state", true));
            }
            moveTime = 0;
        }

        public void OnDestroy()
        {
            CameraManager.Instance.UnBind("game.camera_pos_change", OnCameraPositionChange);
        }

        public override void PackData(JSONObject obj)
        {
            base.PackData(obj);
            if (state != State.Sun)
            {
                obj["33"] = (int)state;
            }
        }



    }
}
