/*
 * Drives a monitor that steps through a list of cameras on each tap and shows the chosen camera's
 * render texture. Init parses the camera ids, the plane half-width and an optional x range, and
 * finds the clock, countdown, count-up and indicator parts. SetState unlinks the previous
 * VidiconItem and links the selected one, which then calls SetTexture; state 0 is the blank
 * screen. Each frame LateUpdate decides whether the plane is inside the main camera view, which
 * NeedCamera reports back to the camera, and advances the clocks and the blinking light while the
 * monitor is on.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;
using UnityEngine.UI;
using BasicScript.Component;
using Game.Core;
using Game.Main.Model;
using Game.Main.View;
using Game.Manager;
using Game.XH;
using SimpleJSON;

namespace Game.Component
{
    //显示屏实体A
    public class VidiconDisplayerItem : BaseItem
    {
        private Transform plane;
        private RenderTexture texture;
        private bool isOpen;
        /// <summary>
        /// Optional second screen that receives every texture set on this monitor.
        /// </summary>
        private VidiconDisplayerBItem targetVidiconPlayerB;
        /// <summary>
        /// Camera currently feeding this monitor, kept so SetState can unregister it before picking
        /// the next one.
        /// </summary>
        private VidiconItem targetVidicon;
        /// <summary>
        /// Camera item ids in tap order; state n shows vidicons[n - 1].
        /// </summary>
        private List<string> vidicons = new List<string>();
        /// <summary>
        /// Caches the two digit renderers found under each number transform, so the child lookups
        /// happen only once per transform.
        /// </summary>
        private Dictionary<Transform, SpriteRenderer[]> numDic = new Dictionary<Transform, SpriteRenderer[]>();

        private Transform lightOff;
        private Transform lightOn;

        private Transform timer1Trans;
        private Transform timer1Hour;
        private Transform timer1Minute;
        private Transform timer1Second;
        private float timer1;

        private Transform timer2Trans;
        private Transform timer2Hour;
        private Transform timer2Minute;
        private Transform timer2Second;
        private float timer2;

        private Transform timer3Trans;
        private Transform timer3Hour;
        private Transform timer3Minute;
        private Transform timer3Second;
        private float timer3;

        /// <summary>
        /// Shared one-second accumulator that steps timer2 down and timer3 up together.
        /// </summary>
        private float countDownTimer;
        private SpriteAssets spriteAssets;

        private string[] numStr = new string[2];
        private SpriteRenderer[] nums = new SpriteRenderer[2];

        private int state;// 0黑屏 1 2 3

        private float lightTimer;
        private bool isLightOn;

        private bool isInCamera;
        private float planeHalfWidth;

        //屏幕位置控制
        private bool needCheckRange;
        /// <summary>
        /// World x bounds the plane must lie within to count as visible; they are checked only when
        /// parmsKey is present.
        /// </summary>
        private float rangeMinX;
        private float rangeMaxX;

        private float cameraX;

        private int tempHour;
        private int tempMinute;
        private int tempSecond;

        public override void Init(ItemArchiveData data)
        {
            base.Init(data);
            plane = model.Find("Plane");

            if (itemData.parmsKey == null)
            {
                needCheckRange = false;
            }
            else
            {
                needCheckRange = true;
                rangeMinX = float.Parse(itemData.parmsVal[0], CultureInfo.InvariantCulture);
                rangeMaxX = float.Parse(itemData.parmsVal[1], CultureInfo.InvariantCulture);
            }

            //scriptParams: 需要的摄像机“|”分割+逗号加图片宽度(半宽)
            if (string.IsNullOrEmpty(itemData.scriptParams))
            {
                Debug.LogError("摄像机显示屏配置错误");
            }
            else
            {
                // Expected form is ids,halfWidth: "a|b,1.5" gives cameras a and b and a half-width
                // of 1.5, and empty ids as in "a||b" are skipped. Any other comma count leaves the
                // list empty, so every tap falls straight back to the blank state.
                string[] strs = itemData.scriptParams.Split(',');
                if (strs.Length == 2)
                {
                    string[] idStrs = strs[0].Split('|');
                    for (int i = 0; i < idStrs.Length; i++)
                    {
                        if (!string.IsNullOrEmpty(idStrs[i]))
                        {
                            vidicons.Add(idStrs[i]);
                        }
                    }

                    planeHalfWidth = float.Parse(strs[1], CultureInfo.InvariantCulture);
                }
                else
                {
                    Debug.LogError("摄像机显示屏参数配置错误");
                }
            }

            lightOn = model.Find("LightOn");
            lightOff = model.Find("LightOff");

            // Each timer group is optional; missing parts leave null transforms, which SetNumber
            // ignores.
            timer1Trans = model.Find("Timer1");
            if (timer1Trans != null)
            {
                timer1Hour = timer1Trans.Find("Hour");
                timer1Minute = timer1Trans.Find("Minute");
                timer1Second = timer1Trans.Find("Second");
            }

            timer2Trans = model.Find("Timer2");
            if (timer2Trans != null)
            {
                timer2Hour = timer2Trans.Find("Hour");
                timer2Minute = timer2Trans.Find("Minute");
                timer2Second = timer2Trans.Find("Second");
            }

            timer3Trans = model.Find("Timer3");
            if (timer3Trans != null)
            {
                timer3Hour = timer3Trans.Find("Hour");
                timer3Minute = timer3Trans.Find("Minute");
                timer3Second = timer3Trans.Find("Second");
            }

            spriteAssets = model.GetComponent<SpriteAssets>();
        }

        public override void ResetState()
        {
            base.ResetState();
            // A saved 0 equals the initial state, so SetState returns early and nothing changes.
            SetState(archiveData.state);
        }

        protected override void LateUpdate()
        {
            base.LateUpdate();

            //检查镜头范围
            if (plane == null)
            {
                return;
            }

            // With no texture, or with the plane outside the configured x range, the screen counts
            // as not visible without consulting the camera.
            if (texture == null || (needCheckRange && (plane.position.x < rangeMinX || plane.position.x > rangeMaxX)))
            {
                isInCamera = false;
            }
            else
            {
                //判断是否在镜头范围内
                cameraX = Singleton<CameraManager>.Instance.GetPosition().x;
                // Compares the plane's nearer edge with the camera's far side: with cameraX 10,
                // wSize 4, plane x 5 and half-width 0.5, the value 6 is past the plane's right
                // edge at 5.5, so the screen is out of view.
                if (cameraX > plane.position.x)
                {
                    if (cameraX - Singleton<CameraManager>.Instance.wSize > plane.position.x + planeHalfWidth)
                    {
                        isInCamera = false;
                    }
                    else
                    {
                        isInCamera = true;
                    }
                }
                else
                {
                    if (cameraX + Singleton<CameraManager>.Instance.wSize < plane.position.x - planeHalfWidth)
                    {
                        isInCamera = false;
                    }
                    else
                    {
                        isInCamera = true;
                    }
                }
            }

            // Runs every frame and overrides the activation done in SetState, so the plane shows
            // only while it is visible and on.
            if (isInCamera && state != 0)
            {
                XHTransform.SetObjectActive(plane, true);
            }
            else
            {
                XHTransform.SetObjectActive(plane, false);
            }

            if (state != 0)
            {
                //Timer1
                if (timer1Trans != null)
                {
                    // Timer1 shows the wall clock and is refreshed once per accumulated second;
                    // subtracting 1 keeps the leftover time so refreshes do not drift.
                    timer1 += Time.deltaTime;
                    if (timer1 >= 1)
                    {
                        timer1 -= 1;

                        SetNumber(DateTime.Now.Hour, timer1Hour);
                        SetNumber(DateTime.Now.Minute, timer1Minute);
                        SetNumber(DateTime.Now.Second, timer1Second);
                    }
                }

                //指示灯
                if (lightOn != null)
                {
                    lightTimer += Time.deltaTime;
                    if (lightTimer >= 0.3f)
                    {
                        lightTimer -= 0.3f;
                        isLightOn = !isLightOn;

                        XHTransform.SetObjectActive(lightOn, isLightOn);
                        XHTransform.SetObjectActive(lightOff, !isLightOn);
                    }
                }

                countDownTimer += Time.deltaTime;
                if (countDownTimer >= 1)
                {
                    countDownTimer -= 1;

                    //Timer2
                    if (timer2Trans != null)
                    {
                        // Only the displayed value is clamped in UpdateTimer; the fields
                        // themselves keep counting past the limits.
                        timer2--;
                        UpdateTimer(timer2, timer2Hour, timer2Minute, timer2Second);
                    }

                    //Timer3
                    if (timer3Trans != null)
                    {
                        timer3++;
                        UpdateTimer(timer3, timer3Hour, timer3Minute, timer3Second);
                    }

                }
            }
        }

        /// <summary>
        /// Polled by the feeding VidiconItem to decide whether its camera object stays active.
        /// </summary>
        public bool NeedCamera()
        {
            if (state != 0 && isInCamera)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Clamps a copy of the value to 0 through 86400 and splits it into hours, minutes and
        /// seconds: 5400 gives 1, 30 and 0, shown as 01:30:00, and 86400 gives 24:00:00.
        /// </summary>
        private void UpdateTimer(float timer, Transform hour, Transform minute, Transform second)
        {
            if (timer >= 86400)
            {
                timer = 86400;
            }
            else if (timer < 0)
            {
                timer = 0;
            }

            tempHour = (int)(timer / 3600);
            tempMinute = (int)((timer % 3600) / 60);
            tempSecond = (int)((timer % 60));

            SetNumber(tempHour, hour);
            SetNumber(tempMinute, minute);
            SetNumber(tempSecond, second);
        }

        //快速点击 切换显示屏
        public override void QuicklyTouch(TouchEventData touchEventData)
        {
            base.QuicklyTouch(touchEventData);

            Singleton<AudioManager>.Instance.PlaySound("sound_btn_1", 0);

            // Each tap moves to the next camera; stepping past the last one wraps to the blank
            // state inside SetState.
            SetState(state + 1);
        }

        private void SetState(int val)
        {
            // Repeating the current value returns early, so the timers are not restarted and the
            // camera link is left as it is.
            if (state == val)
            {
                return;
            }

            // Checked before state is overwritten, so only leaving the blank state restarts the
            // countdown at 5400 and the count-up at 0 and draws all three clocks at once instead
            // of a second later.
            if (state == 0)
            {
                timer2 = 5400;
                timer3 = 0;
                countDownTimer = 0;
                SetNumber(DateTime.Now.Hour, timer1Hour);
                SetNumber(DateTime.Now.Minute, timer1Minute);
                SetNumber(DateTime.Now.Second, timer1Second);
                UpdateTimer(timer2, timer2Hour, timer2Minute, timer2Second);
                UpdateTimer(timer3, timer3Hour, timer3Minute, timer3Second);
            }

            state = val;

            // The current camera is always unlinked first; RemoveDisplayer also clears this
            // monitor's texture.
            if (targetVidicon != null)
            {
                targetVidicon.RemoveDisplayer(this);
                targetVidicon = null;
            }

            // A value past the list size, such as 3 with two cameras, becomes 0, which turns the
            // light off, zeroes every clock and hides the plane.
            if (state == 0 || state > vidicons.Count)
            {
                state = 0;
                XHTransform.SetObjectActive(lightOff, true);
                XHTransform.SetObjectActive(lightOn, false);
                lightTimer = 0;
                isLightOn = false;

                timer2 = 0;
                timer3 = 0;

                SetNumber(0, timer1Hour);
                SetNumber(0, timer1Minute);
                SetNumber(0, timer1Second);

                UpdateTimer(0, timer2Hour, timer2Minute, timer2Second);
                UpdateTimer(0, timer3Hour, timer3Minute, timer3Second);

                XHTransform.SetObjectActive(plane, false);
            }
            else
            {
                // An id that is not found, or that is not a VIDICON, leaves no camera linked, so
                // the texture stays null and LateUpdate keeps the plane hidden.
                BaseItem vidiconTemp = Singleton<Scene>.Instance.GetItemById(vidicons[state - 1]);
                if (vidiconTemp != null && vidiconTemp.itemData.scriptType == ScriptType.VIDICON)
                {
                    targetVidicon = (VidiconItem)vidiconTemp;
                    targetVidicon.AddDisplayer(this);
                }

                XHTransform.SetObjectActive(plane, true);
            }
        }

        public void SetTexture(RenderTexture tex)
        {
            texture = tex;
            plane.GetComponent<MeshRenderer>().material.SetTexture("_MainTex", texture);
            // Forwards the same texture, null included, so the second screen always matches this
            // one.
            if (targetVidiconPlayerB != null)
            {
                targetVidiconPlayerB.SetTexture(texture);
            }
        }

        //设置电视B纹理
        public void SetTargetVidiconDisplayerB(VidiconDisplayerBItem displayer)
        {
            // The previous second screen is blanked before it is replaced, and the new one gets
            // the current texture at once.
            if (targetVidiconPlayerB != null)
            {
                targetVidiconPlayerB.SetTexture(null);
            }

            targetVidiconPlayerB = displayer;
            targetVidiconPlayerB.SetTexture(texture);
        }

        //设置数字
        public void SetNumber(int num, Transform numTrans)
        {
            if (numTrans == null)
            {
                return;
            }

            // Builds two digit strings: 7 becomes "0" and "7", 42 becomes "4" and "2", and values
            // of 100 or more keep only their first two digits.
            if (num < 10)
            {
                numStr[0] = "0";
                numStr[1] = num.ToString();
            }
            else
            {
                numStr[0] = num.ToString().Substring(0, 1);
                numStr[1] = num.ToString().Substring(1, 1);
            }

            if (numDic.ContainsKey(numTrans))
            {
                nums = numDic[numTrans];
            }
            else
            {
                nums = new SpriteRenderer[2];
                nums[0] = numTrans.Find("0").GetComponent<SpriteRenderer>();
                nums[1] = numTrans.Find("1").GetComponent<SpriteRenderer>();

                numDic.Add(numTrans, nums);
            }

            for (int i = 0; i < numStr.Length; i++)
            {
                string str = numStr[i];
                // Each digit character is used as the sprite name to look up in the model's
                // SpriteAssets.
                nums[i].sprite = spriteAssets.GetSprite(str);
            }
        }

        //============================================================
        public override void PackData(JSONObject obj)
        {
            base.PackData(obj);
            obj["33"] = state;
        }
    }
}
