/*
 * A speaker that steps through the item's dragSound clips on each tap, with index 0 meaning
 * silent. Init restores musicIndex from the saved state and plays at once, and PackData saves it
 * back under key "33".
 */
using UnityEngine;
using Game.Const;
using Game.Main.Model;
using Game.Core;
using Game.Manager;

namespace Game.Component
{
    public class SpeakerItem : BaseItem
    {
        public int musicIndex;

        public SpeakerItem()
        {
        }

        public override void Init(ItemArchiveData data)
        {
            base.Init(data);

            musicIndex = data.state;
            PlayMusic();
        }

        public override void QuicklyTouch(TouchEventData touchEventData)
        {
            base.QuicklyTouch(touchEventData);

            ++musicIndex;
            PlayMusic();
            Singleton<AudioManager>.Instance.PlaySound("sound_btn_1");
        }

        private void PlayMusic()
        {
            if(itemData.dragSound == null)
            {
                return;
            }
     
            // Valid values run from 0 to dragSound.Length, and index n plays dragSound[n − 1].
            // Example with three clips: 3 plays the third, the next tap gives 4, which wraps to 0
            // and stops both the sound and the effect.
            if(musicIndex < 0 || musicIndex > itemData.dragSound.Length)
            {
                musicIndex = 0;
            }

            if(musicIndex < 1)
            {
                RemoveAudioPlayer();
                StopDragEffect();
            }
            else
            {
                PlayDragEffect(-ZAxisConst.ITEM_INSIDE_EFC, 0);
                Singleton<AudioManager>.Instance.PlayAudio(itemData.dragSound[musicIndex - 1], true, GetAudioPlayer());
            }
        }

        public override void PackData(SimpleJSON.JSONObject obj)
        {
            base.PackData(obj);

            obj["33"] = musicIndex;
        }
    }
}
