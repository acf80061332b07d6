/*
 * Shows the device's local time with an hour hand and a minute hand, optionally shifted by a
 * positive whole number of hours read from scriptParams. The hands are set in Init and refreshed
 * after every 60 seconds of game time.
 */
using Game.Main.Model;
using UnityEngine;

namespace Game.Component {
    public class ClockAItem : BaseItem {
        private float timer;
        private Transform hour;
        private Transform minute;
        private int difVal;

        public override void Init(ItemArchiveData data) {
            base.Init(data);
            hour = model.Find("Hour");
            minute = model.Find("Minute");

            int.TryParse(itemData.scriptParams, out difVal);
            
            UpdateTime(System.DateTime.Now.Hour % 12, System.DateTime.Now.Minute);
        }

        protected override void LateUpdate() {
            base.LateUpdate();
            timer += Time.deltaTime;
            if (timer >= 60) {
                timer = 0;
                UpdateTime(System.DateTime.Now.Hour % 12, System.DateTime.Now.Minute);
            }
        }

        private void UpdateTime(float hourVal, float minuteVal) {
            if (difVal > 0) {
                hourVal += difVal;
                if (hourVal > 12) {
                    hourVal = hourVal - 12;
                }
            }
            
            minuteVal /= 60;
            // Angles are fractions of a turn, negated: at 3:30, minute 0.5 gives -180 degrees and
            // hour (3 + 0.5) / 12 gives -105 degrees.
            hourVal = (hourVal + minuteVal) / 12;
            hour.localEulerAngles = new Vector3(0, 0, -360 * hourVal);
            minute.localEulerAngles = new Vector3(0, 0, -360 * minuteVal);
        }
    }
}
