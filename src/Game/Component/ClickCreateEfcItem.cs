/*
 * A tap on an item with a configured effect plays the button sound and shows that effect for 3 at
 * child CreatePoint.
 */
using Game.Main.Model;
using Game.Manager;
using Game.Const;
using Game.XH;
using UnityEngine;
using Game.Core;

namespace Game.Component
{
    public class ClickCreateEfcItem : BaseItem
    {
        public override void Init(ItemArchiveData data)
        {
            base.Init(data);
        }

        public override void QuicklyTouch(TouchEventData touchEventData)
        {
            base.QuicklyTouch(touchEventData);

            if (!string.IsNullOrEmpty(itemData.effect))
            {
                Singleton<AudioManager>.Instance.PlaySound("sound_btn_1");
                Transform target = model.Find("CreatePoint");
                // Without a CreatePoint child, the sound still plays but no effect is shown.
                if (target != null)
                {
                    Singleton<EffectManager>.Instance.ShowEffect(PathConst.EFFECT + itemData.effect, target.position, 3);
                }
            }
        }
    }
}
