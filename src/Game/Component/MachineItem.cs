using Game.XH;

namespace Game.Component
{
    /// <summary>
    /// 机器: a machine (a CT scanner, a heart monitor). While running its Model/Screen part shows and
    /// its drag sound loops.
    /// </summary>
    public class MachineItem : BaseItem
    {
        private bool isRunning;

        public void IsRunning(bool val)
        {
            if (isRunning == val)
            {
                return;
            }
            isRunning = val;
            XHTransform.SetObjectActive(model.Find("Screen"), val);
            if (val)
            {
                base.PlayDragSound();
            }
            else
            {
                base.StopDragSound();
            }
        }

        public override void ResetState()
        {
            base.ResetState();
            XHTransform.SetObjectActive(model.Find("Screen"), isRunning);
        }

        protected override void PlayDragSound()
        {
        }

        protected override void StopDragSound()
        {
        }
    }
}
