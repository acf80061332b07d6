/*
 * A tap plays the item's first drag sound, with its drag effect, through the item's own audio
 * player. Further taps are ignored until LateUpdate sees the source stop, then the player and
 * effect are released.
 */
using Game.Main.Model;
using Game.XH;
using Game.Manager;
using UnityEngine;
using Game.Core;

namespace Game.Component
{
    public class ClickAudioItem : BaseItem
    {
        private bool isPlaying;

        public override void Init(ItemArchiveData data)
        {
            base.Init(data);
        }

        protected override void LateUpdate()
        {
            base.LateUpdate();
            if (isPlaying)
            {
                // A missing player also ends playback, so isPlaying cannot stay set with nothing
                // playing.
                if (audioPlayer != null)
                {
                    if (!audioPlayer.source.isPlaying)
                    {
                        StopAudio();
                    }
                }
                else
                {
                    StopAudio();
                }
            }
        }

        public override void QuicklyTouch(TouchEventData touchEventData)
        {
            base.QuicklyTouch(touchEventData);
            if (isPlaying)
            {
                return;
            }
            // If dragSound is null, PlayAudio returns early with isPlaying still false, but the
            // button sound below still plays.
            PlayAudio();
            Singleton<AudioManager>.Instance.PlaySound("sound_btn_1");
        }

        private void PlayAudio()
        {
            if (itemData.dragSound == null)
            {
                return;
            }
            isPlaying = true;
            PlayDragEffect();
            // Played without looping so the source finishes on its own and LateUpdate can end
            // playback.
            Singleton<AudioManager>.Instance.PlayAudio(itemData.dragSound[0],false,GetAudioPlayer(false));
        }

        private void StopAudio()
        {
            isPlaying = false;
            RemoveAudioPlayer();
            StopDragEffect();
        }
    }
}
