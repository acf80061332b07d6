/*
 * A button that cycles None, ModelA, ModelB, ModelC and back to None on each tap. Each change
 * lights exactly the matching one of three lights and tells the scene's dryer to reread the
 * button. The saved state is applied in ResetState and stored by PackData under key "33".
 */
using Game.Const;
using Game.Core;
using Game.Main.Model;
using Game.Main.View;
using Game.Manager;
using Game.XH;
using UnityEngine;

namespace Game.Component
{
    public class PetDryerBtnItem : BaseItem
    {
        public enum State
        {
            None,
            ModelA,
            ModelB,
            ModelC,
        }

        /// <summary>
        /// Public so the dryer can read the current mode when InitPetDryerState is called.
        /// </summary>
        public State state;

        private PetDryerItem petDryer;

        private Transform btnLight1;
        private Transform btnLight2;
        private Transform btnLight3;

        public override void Init(ItemArchiveData data)
        {
            base.Init(data);

            btnLight1 = model.Find("BtnLight1");
            btnLight2 = model.Find("BtnLight2");
            btnLight3 = model.Find("BtnLight3");
        }

        public override void ResetState()
        {
            base.ResetState();

            // Applies the saved mode; when it equals the current state, the early return in
            // SetBtnState leaves lights and dryer untouched.
            SetBtnState((State)archiveData.state);
        }

        override public void QuicklyTouch(TouchEventData touchEventData)
        {
            base.QuicklyTouch(touchEventData);

            Singleton<AudioManager>.Instance.PlaySound("sound_btn_1", 0);

            if (state == State.None)
            {
                SetBtnState(State.ModelA);
            }
            else if (state == State.ModelA)
            {
                SetBtnState(State.ModelB);
            }
            else if (state == State.ModelB)
            {
                SetBtnState(State.ModelC);
            }
            else if (state == State.ModelC)
            {
                SetBtnState(State.None);
            }
        }

        private void SetBtnState(State val)
        {
            // Repeated values do nothing, so the dryer is notified only on real changes.
            if (state == val) return;

            state = val;

            // The dryer is found lazily and cached; until one exists, each change searches again
            // and skips the notification.
            InitPetDryer();

            if (petDryer != null)
            {
                petDryer.InitPetDryerState(this);
            }

            // None turns all three lights off.
            XHTransform.SetObjectActive(btnLight1, state == State.ModelA);
            XHTransform.SetObjectActive(btnLight2, state == State.ModelB);
            XHTransform.SetObjectActive(btnLight3, state == State.ModelC);
        }

        private void InitPetDryer()
        {
            if (petDryer == null)
            {
                BaseItem others = Singleton<Scene>.Instance.GetItemByScriptType(ItemScriptType.PetDryer);
                if (others != null)
                {
                    petDryer = (PetDryerItem)others;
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
