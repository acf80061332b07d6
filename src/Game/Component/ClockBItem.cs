/*
 * Shows the current local time as two-digit sprite numbers for hours (0 to 23), minutes and, when
 * the model has a Second child, seconds. Each digit is a SpriteAssets sprite named after that
 * digit. Each number's pair of SpriteRenderers is looked up once and cached per transform.
 * LateUpdate refreshes every second when seconds are shown and otherwise every minute of game
 * time.
 */
using System.Collections.Generic;
using BasicScript.Component;
using Game.Main.Model;
using UnityEngine;

namespace Game.Component {
    public class ClockBItem : BaseItem {
        private Transform hourTrans;
        private Transform minuteTrans;
        private Transform secondTrans;

        private float timer;

        private SpriteAssets spriteAssets;
        /// <summary>
        /// Maps each number transform to its tens and units renderers so they are found only once.
        /// </summary>
        private Dictionary<Transform, SpriteRenderer[]> numDic = new Dictionary<Transform, SpriteRenderer[]>();
        private string[] numStr = new string[2];
        private SpriteRenderer[] nums = new SpriteRenderer[2];

        public override void Init(ItemArchiveData data) {
            base.Init(data);
            spriteAssets = model.GetComponent<SpriteAssets>();

            hourTrans = model.Find("Hour");
            minuteTrans = model.Find("Minute");
            secondTrans = model.Find("Second");

            UpdateTime(System.DateTime.Now.Hour, System.DateTime.Now.Minute, System.DateTime.Now.Second);
        }

        protected override void LateUpdate() {
            base.LateUpdate();
            timer += Time.deltaTime;
            if (secondTrans != null) {
                if (timer >= 1) {
                    // Subtracting instead of zeroing keeps the leftover time, so updates do not
                    // drift later frame by frame.
                    timer--;
                    UpdateTime(System.DateTime.Now.Hour, System.DateTime.Now.Minute, System.DateTime.Now.Second);
                }
            }
            else {
                if (timer >= 60) {
                    timer -= 60;
                    UpdateTime(System.DateTime.Now.Hour, System.DateTime.Now.Minute, System.DateTime.Now.Second);
                }
            }
        }

        private void UpdateTimer() {
            UpdateTime(System.DateTime.Now.Hour, System.DateTime.Now.Minute, System.DateTime.Now.Second);
        }

        private void UpdateTime(float hourVal, float minuteVal, float secondVal) {
            SetNumber((int) hourVal, hourTrans);
            SetNumber((int) minuteVal, minuteTrans);
            SetNumber((int) secondVal, secondTrans);
        }

        public void SetNumber(int num, Transform numTrans) {
            // A missing part, such as the seconds on a clock without a Second child, is skipped.
            if (numTrans == null) {
                return;
            }

            // Numbers are padded to two digits: 7 gives "0" and "7", and 45 gives "4" and "5".
            if (num < 10) {
                numStr[0] = "0";
                numStr[1] = num.ToString();
            }
            else {
                numStr[0] = num.ToString().Substring(0, 1);
                numStr[1] = num.ToString().Substring(1, 1);
            }

            // Children named "0" and "1" hold the tens and units renderers; the array stored in
            // the dictionary is reused on later calls.
            if (numDic.ContainsKey(numTrans)) {
                nums = numDic[numTrans];
            }
            else {
                nums = new SpriteRenderer[2];
                nums[0] = numTrans.Find("0").GetComponent<SpriteRenderer>();
                nums[1] = numTrans.Find("1").GetComponent<SpriteRenderer>();
                numDic.Add(numTrans, nums);
            }

            for (int i = 0; i < numStr.Length; i++) {
                string item = numStr[i];
                nums[i].sprite = spriteAssets.GetSprite(item);
            }
        }

        public override void TouchMove(TouchEventData touchEventData) {
            base.TouchMove(touchEventData);
        }
    }
}
