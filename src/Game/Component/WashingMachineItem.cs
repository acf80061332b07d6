/*
 * Runs a washing machine that shows a drag effect and loops a washing sound while it is closed
 * with items inside. CheckIsWashing starts or stops both from the child count and the state.
 * ResetState calls it for the restored state, and when a door animation ends LateUpdate either
 * calls it or plays an opening blink.
 */
using UnityEngine;
using Game.Core;
using Game.Const;
using Game.Main.Model;
using Game.Manager;

namespace Game.Component
{
    public class WashingMachineItem : ContainerItem
    {
        public override void Init(ItemArchiveData data)
        {
            base.Init(data);
        }

        public override void ResetState()
        {
            base.ResetState();

            CheckIsWashing();
        }

        protected override void LateUpdate()
        {
            // Static frames return early, so the checks below run only on the frame an animation
            // ends.
            if (anim == Anim.Static)
            {
                return;
            }

            base.LateUpdate();

            if (anim == Anim.Static && childItems.Count > 0)
            {
                if (state == State.Open)
                {
                    Singleton<AudioManager>.Instance.PlaySound("sound_blink", 0);
                    // The blink appears 0.2 above the DragEfc child, and the washing effect and
                    // sound then stop.
                    Singleton<EffectManager>.Instance.ShowEffect(PathConst.EFFECT + "efc_blink_1", model.Find("DragEfc").position + new Vector3(0, 0.2f, -ZAxisConst.ITEM_INSIDE_EFC), 3f);

                    StopDragEffect();

                    RemoveAudioPlayer();
                }
                else if (state == State.Close)
                {
                    CheckIsWashing();
                }
            }
        }

        private void CheckIsWashing()
        {
            if (childItems.Count > 0 && state == State.Close)
            {
                PlayDragEffect(0);
                Singleton<AudioManager>.Instance.PlayAudio("sound_washing_machine", true, GetAudioPlayer(true));
            }
            else
            {
                StopDragEffect();
                RemoveAudioPlayer();
            }
        }
    }
}
