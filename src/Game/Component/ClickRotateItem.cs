/*
 * Spins the Wheel child under backMask like a flywheel. Each quick tap adds speed up to a cap, and
 * LateUpdate bleeds the speed off and turns the wheel for as long as any speed is left.
 */
using Game.Main.Model;
using Game.XH;
using UnityEngine;

namespace Game.Component {
    public class ClickRotateItem : BaseItem {
        // 最大旋转速度
        private const float MAX_SPEED = 360;
        // 点击后增加速度
        private const float ADD_SPEED = 30;
        // 每秒减少速度
        private const float MINUS_SPEED = 15;

        private Transform wheel;
        // 当前旋转值
        private float rotateVal;
        // 当前旋转速度
        private float rotateSpeed;

        public override void Init(ItemArchiveData data) {
            base.Init(data);
            
            wheel = backMask.Find("Wheel");
        }

        protected override void LateUpdate() {
            base.LateUpdate();
            if (rotateSpeed > 0) {
                // Speeds are in degrees per second: one tap's 30 falls by 15 each second, so the
                // wheel stops after about two seconds, having turned roughly 30 degrees.
                rotateSpeed -= Time.deltaTime * MINUS_SPEED;
                rotateVal += rotateSpeed * Time.deltaTime;
                
                XHTransform.SetLocalRotationZ(wheel, rotateVal);
            }
        }

        public override void QuicklyTouch(TouchEventData touchEventData) {
            base.QuicklyTouch(touchEventData);
            rotateSpeed += ADD_SPEED;
            if (rotateSpeed >= MAX_SPEED) {
                rotateSpeed = MAX_SPEED;
            }
        }
    }
}
