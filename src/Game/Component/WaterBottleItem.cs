/*
 * Shows a water bottle's drag effect while it is touched and tints that effect's particles with
 * the item colour. TouchDown and TouchUp switch the DragEfc child on and off, and PlayDragEffect
 * recolours every particle system under the effect it creates.
 */
using UnityEngine;
using Game.Core;
using Game.Const;
using Game.Main.Model;
using Game.Main.View;
using Game.XH;

namespace Game.Component
{
    public class WaterBottleItem : BaseItem
    {
        public override void Init(ItemArchiveData data)
        {
            base.Init(data);
        }

        public override void TouchDown(TouchEventData touchEventData)
        {
            base.TouchDown(touchEventData);
            XHTransform.SetObjectActive(model.Find("DragEfc"), true);
        }

        public override void TouchUp(TouchEventData touchEventData)
        {
            base.TouchUp(touchEventData);
            XHTransform.SetObjectActive(model.Find("DragEfc"), false);
        }

        protected override void PlayDragEffect(float z = -ZAxisConst.ITEM_INSIDE_EFC, int sortType = 0)
        {
            base.PlayDragEffect(z, sortType);
            if (dragEfc != null)
            {
                // Pure white leaves the particles unchanged; any other colour gives a random start
                // colour between 80% and 100% of each channel, so (200, 100, 50) ranges from (160,
                // 80, 40) to the full colour, and the byte cast drops fractions.
                if (itemData.color.r != 255|| itemData.color.g !=255 || itemData.color.b != 255)
                {
                    ParticleSystem[] particleSystems = dragEfc.GetComponentsInChildren<ParticleSystem>();

                    ParticleSystem.MinMaxGradient particleSystemGradient = new ParticleSystem.MinMaxGradient();
                    particleSystemGradient.colorMin = new Color32((byte)(itemData.color.r * 0.8f), (byte)(itemData.color.g * 0.8f), (byte)(itemData.color.b * 0.8f), 255);
                    particleSystemGradient.colorMax = itemData.color;
                    particleSystemGradient.mode = ParticleSystemGradientMode.RandomColor;
                    for (int i = 0; i < particleSystems.Length; i++)
                    {
                       // main is a struct copy, but assigning startColor through it still updates
                       // the particle system.
                       var main= particleSystems[i].main;
                        main.startColor = particleSystemGradient;
                    }
                }
            }
        }
    }
}
