/*
 * Makes a platform jitter while a standing character rides it, and ties a scanner display and a
 * looping sound to that character's presence. AttachItem records the character and switches the
 * scanner display on, and ReleaseAttachItem undoes both. Each frame LateUpdate reads the stored
 * character to shake platforms[0], or put it back, around the position captured in Init.
 */
using Game.Core;
using UnityEngine;
using Game.Main.View;
using Game.Main.Model;
using Game.XH;
using Game.Const;
using Game.Manager;

namespace Game.Component
{
    public class VibratorItem : BaseItem
    {
        /// <summary>
        /// Set only when a CHARACTER item attaches and cleared only when that same item is
        /// released; LateUpdate shakes only while it is non-null.
        /// </summary>
        private CharacterItem character;
        private Transform targetPlatform;
        private Vector3 originalPosition;
        /// <summary>
        /// True once the platform has been put back, so the reset runs a single time after shaking
        /// stops rather than every frame.
        /// </summary>
        private bool isChangeToOriginal;

        public override void Init(ItemArchiveData data)
        {
            base.Init(data);

            targetPlatform = platforms[0];
            originalPosition = targetPlatform.localPosition;
        }

        protected override void LateUpdate()
        {
            if (character != null && character.IsStatic())
            {
                // Each frame picks a fresh offset from the stored rest position, x within ±0.05
                // and y within ±0.02, so the jitter never accumulates into drift.
                platforms[0].localPosition = originalPosition + new Vector3(Random.Range(-0.05f, 0.05f), Random.Range(-0.02f, 0.02f));
                isChangeToOriginal = false;
            }
            else if (!isChangeToOriginal)
            {
                targetPlatform.localPosition = originalPosition;
                isChangeToOriginal = true;
            }
        }

        public override bool AttachItem(BaseItem item, DepthType depthType, AttachType attachType, bool updatePosition)
        {
            if (item.itemData.scriptType == ScriptType.CHARACTER)
            {
                character = (CharacterItem)item;
                ScannerDisplayerItem scanner = (ScannerDisplayerItem)Singleton<Scene>.Instance.GetItemByScriptType(ScriptType.SCANNER_DISPLAY);
                // The display toggle and the loop sound both depend on the scanner being found;
                // without it only the character reference changes.
                if (scanner != null)
                {
                    scanner.IsShowDisplayer(true);
                    Singleton<AudioManager>.Instance.PlayAudio("sound_vibrator", true, GetAudioPlayer(true));
                }
            }

            return base.AttachItem(item, depthType, attachType, updatePosition);
        }

        public override void ReleaseAttachItem(BaseItem item)
        {
            if (item == character)
            {
                character = null;
                ScannerDisplayerItem scanner = (ScannerDisplayerItem)Singleton<Scene>.Instance.GetItemByScriptType(ScriptType.SCANNER_DISPLAY);
                if (scanner != null)
                {
                    scanner.IsShowDisplayer(false);
                    RemoveAudioPlayer();
                }
            }

            base.ReleaseAttachItem(item);
        }
    }
}
