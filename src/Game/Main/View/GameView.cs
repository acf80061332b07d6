using Game.Const;
using Game.Main.Controller;
using Game.Main.Model;

namespace Game.Main.View
{
    /// <summary>
    /// 游戏界面: the home button back to the map, the input mask that blocks the UI while the scene
    /// builds, and the lock frame of a locked scene, whose button opens the age check.
    /// </summary>
    public class GameView : BaseView
    {
        private bool isMaskActive = true;
        private bool isLockMaskActive;

        public GameView(SceneController controller) : base(controller, "GameView")
        {
        }

        protected override void OnCreate()
        {
            AddButton("btn_home", data => controller.ChangeScene(SceneType.MAP_VIEW));
            SetText("lock/txt", TextConst.TEXT_5);
            AddButton("lock/btn_unlock", data => controller.OCValidationView(true, true, 0));
            SetMaskActive(isMaskActive);
            SetLockMaskActive(isLockMaskActive);
        }

        /// <summary>
        /// 输入遮罩; kept until the view has loaded.
        /// </summary>
        public void SetMaskActive(bool val)
        {
            isMaskActive = val;
            if (view != null)
            {
                Find("mask").gameObject.SetActive(val);
            }
        }

        /// <summary>
        /// 解锁框; kept until the view has loaded.
        /// </summary>
        public void SetLockMaskActive(bool val)
        {
            isLockMaskActive = val;
            if (view != null)
            {
                Find("lock").gameObject.SetActive(val);
            }
        }
    }
}
