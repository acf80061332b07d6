/*
 * An open/close item. A tap while idle plays an open or close sound. With a frame animation, it
 * then plays forward to open or reversed to close and records the pending move in anim. Without
 * one, it switches the Open and Close children at once. LateUpdate commits the state only after
 * the animation stops, so the state and collider change late, and taps are ignored until then. The
 * state is saved only when open.
 */
using Game.Main.Model;
using BasicScript.Component;
using Game.Manager;
using Game.XH;
using UnityEngine;
using SimpleJSON;
using Game.Core;

namespace Game.Component
{
    public class ClickChangerItem : BaseItem
    {
        /// <summary>
        /// Static means no transition is pending. Open and Close mark an animation running towards
        /// that state.
        /// </summary>
        public enum Anim
        {
            Static,
            Open,
            Close
        }

        public enum State
        {
            Close,
            Open
        }

        private State state;
        private Transform open;
        private Transform close;
        private FrameAnimation frameAnim;
        private Anim anim;

        public override void Init(ItemArchiveData data)
        {
            base.Init(data);
            // Assigned before SetState, which has no early return, so the saved state is fully
            // applied anyway.
            state = (State)data.state;
            frameAnim = model.GetComponent<FrameAnimation>();
            open = model.Find("Open");
            close = model.Find("Close");
            SetState(state);
        }

        protected override void LateUpdate()
        {
            base.LateUpdate();
            if (anim != Anim.Static)
            {
                // anim is set only when frameAnim exists, so a pending move always waits for the
                // animation to stop.
                if (frameAnim != null && !frameAnim.isPlaying)
                {
                    if (anim == Anim.Open)
                    {
                        anim = Anim.Static;
                        SetState(State.Open);
                    }
                    else if (anim == Anim.Close)
                    {
                        anim = Anim.Static;
                        SetState(State.Close);
                    }
                }
            }
        }

        private void SetState(State val)
        {
            state = val;
            if (state == State.Open)
            {
                BoxCollider2D target = open.GetComponent<BoxCollider2D>();
                // Adds the child's local position so the box lands in model space. A child at (0,
                // 0.5) with offset (0, 0.1) gives (0, 0.6).
                coll.offset = target.offset + (Vector2)target.transform.localPosition;
                coll.size = target.size;
                // Without an animation, the children show the state. With one, the first or last
                // frame shows it.
                if (frameAnim == null)
                {
                    open.gameObject.SetActive(true);
                    close.gameObject.SetActive(false);
                }
                else
                {
                    frameAnim.GotoLastFrame();
                }
            }
            else
            {
                BoxCollider2D target = close.GetComponent<BoxCollider2D>();
                coll.offset = target.offset + (Vector2)target.transform.localPosition;
                coll.size = target.size;
                if (frameAnim == null)
                {
                    open.gameObject.SetActive(false);
                    close.gameObject.SetActive(true);
                }
                else
                {
                    frameAnim.GotoFirstFrame();
                }
            }
        }

        public override void QuicklyTouch(TouchEventData touchEventData)
        {
            base.QuicklyTouch(touchEventData);
            if (anim != Anim.Static)
            {
                return;
            }
            // Called before the state changes, so the first sound plays when opening and the
            // second when closing.
            PlayOCSound();
            if (state == State.Close)
            {
                if (frameAnim != null)
                {
                    anim = Anim.Open;
                    frameAnim.Play(false);
                }
                else
                {
                    SetState(State.Open);
                }
            }
            else
            {
                if (frameAnim != null)
                {
                    anim = Anim.Close;
                    frameAnim.PlayReversed();
                }
                else
                {
                    SetState(State.Close);
                }
            }
        }

        private void PlayOCSound()
        {
            if (itemData.quicklyClickSound != null && itemData.quicklyClickSound.Length == 2)
            {
                if (state == State.Close)
                {
                    Singleton<AudioManager>.Instance.PlaySound(itemData.quicklyClickSound[0]);
                }
                else
                {
                    Singleton<AudioManager>.Instance.PlaySound(itemData.quicklyClickSound[1]);
                }
            }
        }

        /// <summary>
        /// Left empty so only PlayOCSound gives tap feedback.
        /// </summary>
        public override void PlayQuicklyClickSound()
        {

        }

        public override void PackData(JSONObject obj)
        {
            base.PackData(obj);
            // Close is not written; only Open stores 1 under "33".
            if (state != State.Close)
            {
                obj["33"] = (int)state;
            }
        }
    }
}
