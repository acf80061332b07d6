/*
 * Runs a washing machine that shakes its model and loops a washing sound while it is closed with
 * items inside. SetState and AttachItem both call CheckIsWashing to start or stop this, and
 * children are hidden while closed and shown while open. LateUpdate plays a blink effect when a
 * door animation finishes open with items inside.
 */
using UnityEngine;
using BasicScript.Component;
using Game.Core;
using Game.Main.Model;
using Game.Manager;
using Game.XH;
using Game.Const;

namespace Game.Component
{
    public class WashingMachineBItem : ContainerItem
    {
        private bool isShake;

        public override void Init(ItemArchiveData data)
        {
            base.Init(data);

            Transform backMask = model.Find("BackMask");
            // Replaces the base frame animation with the one on the BackMask child.
            frameAnim = backMask.GetComponent<FrameAnimation>();
        }

        public override void ResetState()
        {
            base.ResetState();
        }

        protected override void LateUpdate()
        {
            // While static only the shake runs and the base update is skipped; each frame sets a
            // new random z rotation between -1 and 1.
            if (anim == Anim.Static)
            {
                if (isShake)
                {
                    XHTransform.SetLocalRotationZ(model, Random.Range(-1f, 1f));
                }
                return;
            }

            base.LateUpdate();

            // Reaching Static right after the base update means an animation just ended; when open
            // with items inside, two effects play just in front of the front face.
            if (anim == Anim.Static && childItems.Count > 0 && state == State.Open)
            {
                Transform efc = model.Find("Efc");
                if (efc != null)
                {
                    Singleton<AudioManager>.Instance.PlaySound("sound_blink", 0);
                    Singleton<EffectManager>.Instance.ShowEffect(PathConst.EFFECT + "efc_blink_1", efc.position + new Vector3(0, 0, -depthSystem.frontThickness - 0.001f), 3f);
                    Singleton<EffectManager>.Instance.ShowEffect(PathConst.EFFECT + itemData.effect, efc.position + new Vector3(0, 0, -depthSystem.frontThickness - 0.001f), 3f);
                }
                RemoveAudioPlayer();
            }
        }

        public override bool AttachItem(BaseItem item, DepthType depthType, AttachType attachType, bool updatePosition)
        {
            bool result = base.AttachItem(item, depthType, attachType, updatePosition);
            if (result && state == State.Close)
            {
                // Items added while closed are hidden at once, matching the other hidden children.
                item.SetVisible(false);
            }
            CheckIsWashing();

            return result;
        }

        protected override void SetState(State val)
        {
            base.SetState(val);

            if (state == State.Close)
            {
                SetChildsVisible(false);
            }
            else
            {
                SetChildsVisible(true);
            }

            CheckIsWashing();
        }

        private void CheckIsWashing()
        {
            if (childItems.Count > 0 && state == State.Close)
            {
                isShake = true;
                Singleton<AudioManager>.Instance.PlayAudio("sound_washing_machine", true, GetAudioPlayer(true));
            }
            else
            {
                // Stopping also sets the rotation back to 0 so the model does not stay tilted.
                isShake = false;
                RemoveAudioPlayer();
                XHTransform.SetLocalRotationZ(model, 0);
            }
        }
    }
}
