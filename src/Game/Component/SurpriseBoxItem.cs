/*
 * A box toggled by tapping between open and closed, moving its Platform child vertically over a
 * tenth of a second. Opening enables the open collider, the platform collider and the children's
 * colliders, and closing disables them. ResetState applies the saved state instantly. Taps switch
 * the colliders at once and then animate the platform, ignoring further taps until the move
 * finishes. The state is saved under key "33".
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
     * 惊喜盒
     */
    public class SurpriseBoxItem : BaseItem
    {
        private enum State { Open, Clsoe }
        private State state = State.Open;

        private BoxCollider2D openColl;
        private Transform platform;

        private bool isPlayAnim;
        private float animTimer;
        private float openY;
        /// <summary>
        /// Local y of the platform when closed; opening moves it to openY.
        /// </summary>
        private float closeY = -1.2f;

        public SurpriseBoxItem() : base()
        {
        }

        public override void Init(ItemArchiveData data)
        {
            base.Init(data);
            BoxCollider2D[] colls = model.GetComponents<BoxCollider2D>();
            // The second BoxCollider2D on the model serves as the open-state collider, so the
            // model needs at least two.
            openColl = colls[1];

            platform = model.Find("Platform");
        }

        public override void ResetState()
        {
            base.ResetState();
            SetState((State)archiveData.state, true);
        }

        protected override void LateUpdate()
        {
            base.LateUpdate();
            if (isPlayAnim)
            {
                if (state == State.Open)
                {
                    // Scaling by 10 makes animTimer reach 1 in 0.1 seconds. Lerp clamps its
                    // factor, so overshooting 1 on the last frame still lands exactly on the end
                    // position.
                    animTimer += Time.deltaTime * 10f;
                    platform.SetLocalY(Mathf.Lerp(closeY, openY, animTimer));
                }
                else
                {
                    animTimer += Time.deltaTime * 10f;
                    platform.SetLocalY(Mathf.Lerp(openY, closeY, animTimer));
                }
                if (animTimer >= 1)
                {
                    isPlayAnim = false;
                    animTimer = 0;
                }
            }
        }

        public override void QuicklyTouch(TouchEventData touchEventData)
        {
            base.QuicklyTouch(touchEventData);
            // Taps during the platform move are ignored, so state and platform position cannot get
            // out of step.
            if (isPlayAnim)
            {
                return;
            }
            if (state == State.Open)
            {
                SetState(State.Clsoe, false);
                AudioManager.Instance.PlaySound("sound_surprise_box_1");
            }
            else
            {
                SetState(State.Open, false);
                AudioManager.Instance.PlaySound("sound_surprise_box_2");
            }
            isPlayAnim = true;
            animTimer = 0;
        }

        private void SetState(State val, bool update)
        {
            state = val;
            openColl.enabled = state == State.Open;
            SetPlatformColliderEnable(state == State.Open);
            SetChildsColliderEnabled(state == State.Open);
            // With update true the platform snaps at once, which is how reset uses it; with false
            // the move is left to LateUpdate.
            if (update)
            {
                if (state == State.Open)
                {
                    platform.SetLocalY(openY);
                }
                else
                {
                    platform.SetLocalY(closeY);
                }
            }
        }

        public override void PackData(SimpleJSON.JSONObject obj)
        {
            base.PackData(obj);
            obj["33"] = (int)state;
        }

    }
}
