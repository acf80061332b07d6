using Game.Core;
using Game.Main.Model;
using Game.Manager;
using Game.XH;

namespace Game.Component
{
    /// <summary>
    /// 宠物吹风机: blows in the mode its button gives (ModelA, ModelB or ModelC children shown),
    /// with its wind effect and sound, or stands still (None). A drag does not stop it blowing.
    /// </summary>
    public class PetDryerItem : BaseItem
    {
        private PetDryerBtnItem.State mode;

        public void InitPetDryerState(PetDryerBtnItem btn)
        {
            if (mode == btn.state)
            {
                return;
            }
            mode = btn.state;
            XHTransform.SetObjectActive(model.Find("ModelA"), mode == PetDryerBtnItem.State.ModelA);
            XHTransform.SetObjectActive(model.Find("ModelB"), mode == PetDryerBtnItem.State.ModelB);
            XHTransform.SetObjectActive(model.Find("ModelC"), mode == PetDryerBtnItem.State.ModelC);
            if (mode == PetDryerBtnItem.State.None)
            {
                StopDragEffect();
                StopDragSound();
            }
            else
            {
                PlayDragEffect();
                PlayDragSound();
            }
        }

        protected override void StopDragSound()
        {
            if (mode == PetDryerBtnItem.State.None)
            {
                base.StopDragSound();
            }
        }

        protected override void StopDragEffect()
        {
            if (mode == PetDryerBtnItem.State.None)
            {
                base.StopDragEffect();
            }
        }
    }
}
