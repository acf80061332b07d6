using Game.XH;

namespace Game.Component
{
    /// <summary>
    /// 扫描显示屏: the screen of a body scanner; IsShowDisplayer shows or hides its picture
    /// (Model/Displayer).
    /// </summary>
    public class ScannerDisplayerItem : BaseItem
    {
        private bool isShow;

        public void IsShowDisplayer(bool val)
        {
            isShow = val;
            XHTransform.SetObjectActive(model.Find("Displayer"), val);
        }

        public override void ResetState()
        {
            base.ResetState();
            XHTransform.SetObjectActive(model.Find("Displayer"), isShow);
        }
    }
}
