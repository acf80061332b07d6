/*
 * A two-state item toggled by quick taps. Going to B plays the frame animation forward, and going
 * back to A plays it reversed. Each change copies the collider box from child State1 or State2.
 * Taps during playback do nothing. The state is restored from archiveData.state and saved under
 * "33", and with two or more quick-click sounds the sound is chosen by state.
 */
using BasicScript.Component;
using Game.Main.Model;
using Game.Manager;
using Game.XH;
using SimpleJSON;
using UnityEngine;
using Game.Core;

namespace Game.Component
{
    public class ClickAnimChangerItem : BaseItem
    {
        public enum State
        {
            A,
            B
        }

        private FrameAnimation frameAnim;

        protected State state;

        public override void Init(ItemArchiveData data)
        {
            base.Init(data);
            frameAnim = model.GetComponent<FrameAnimation>();
        }

        public override void ResetState()
        {
            base.ResetState();
            // Restoring state 1 (B) jumps to the last frame so the end pose shows without playing.
            SetState((State)archiveData.state);
            if (archiveData.state == 1)
            {
                frameAnim.GotoLastFrame();
            }
        }

        public override void PlayQuicklyClickSound()
        {
            if (itemData.quicklyClickSound != null)
            {
                // With two or more sounds, the first plays in A and the second in B. QuicklyTouch
                // calls this before switching, so the first sound marks A to B.
                if (itemData.quicklyClickSound.Length > 1)
                {
                    if (state == State.A)
                    {
                        Singleton<AudioManager>.Instance.PlaySound(itemData.quicklyClickSound[0], 0);
                    }
                    else
                    {
                        Singleton<AudioManager>.Instance.PlaySound(itemData.quicklyClickSound[1], 0);
                    }
                }
                else
                {
                    // With one sound, Range(0, 1) always picks index 0.
                    Singleton<AudioManager>.Instance.PlaySound(itemData.quicklyClickSound[UnityEngine.Random.Range(0, itemData.quicklyClickSound.Length)], 0);
                }
            }
            else
            {
                // With no sounds configured, it falls back to the button sound.
                Singleton<AudioManager>.Instance.PlaySound("sound_btn_1");
            }
        }

        public override void QuicklyTouch(TouchEventData touchEventData)
        {
            // The tap sound is played below, by state, and not for a tap during the animation.
            TriggerTouchUpEvent();
            // Without a FrameAnimation, a tap never changes state.
            if (frameAnim != null && !frameAnim.isPlaying)
            {
                PlayQuicklyClickSound();
                if (state == State.A)
                {
                    SetState(State.B);
                    frameAnim.Play(false);
                }
                else
                {
                    SetState(State.A);
                    frameAnim.PlayReversed();
                }
            }
        }

        protected virtual void SetState(State val)
        {
            // Because state starts at A, restoring A leaves the collider unchanged.
            if (state == val)
            {
                return;
            }
            state = val;
            BoxCollider2D target;
            if (state == State.A)
            {
                target = model.Find("State1").GetComponent<BoxCollider2D>();
            }
            else
            {
                target = model.Find("State2").GetComponent<BoxCollider2D>();
            }
            // Only the box offset and size are copied; the child's own local position is not
            // added.
            coll.offset = target.offset;
            coll.size = target.size;
        }

        public override void PackData(JSONObject obj)
        {
            base.PackData(obj);
            // Writes 0 for A and 1 for B, which ResetState reads back.
            obj["33"] = (int)state;
        }
    }
}
