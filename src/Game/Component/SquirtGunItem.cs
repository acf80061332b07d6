/*
 * A rope-linked item whose drag effect object is shown only while it is pressed. TouchDown turns
 * the effect on after the base handling and TouchUp turns it off; each step is skipped when there
 * is no effect object.
 */
using Game.Component;
using Game.Core;
using Game.Main.Model;
using Game.Manager;
using UnityEngine;
using BasicScript;
using Game.XH;

namespace Game.Component
{
    /*
     * 水枪
     */
    public class SquirtGunItem : LinkRopeItem
    {
        public SquirtGunItem() : base()
        {
        }

        public override void Init(ItemArchiveData data)
        {
            base.Init(data);
        }

        public override void TouchDown(TouchEventData touchEventData)
        {
            base.TouchDown(touchEventData);
            if (dragEfc != null)
            {
                XHTransform.SetObjectActive(dragEfc, true);
            }
        }

        public override void TouchUp(TouchEventData touchEventData)
        {
            base.TouchUp(touchEventData);
            if (dragEfc != null)
            {
                XHTransform.SetObjectActive(dragEfc, false);
            }
        }

    }
}
