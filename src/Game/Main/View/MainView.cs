using Game.Const;
using Game.Main.Controller;
using Game.Main.Model;

namespace Game.Main.View
{
    /// <summary>
    /// 主界面: play opens the map; unlock (buy) and restore open the age check first; promo shows the offer.
    /// </summary>
    public class MainView : BaseView
    {
        public MainView(SceneController controller) : base(controller, "MainView")
        {
        }

        protected override void OnCreate()
        {
            SetText("btn_unlock/txt", TextConst.TEXT_5);
            SetText("btn_restore/txt", TextConst.TEXT_1);
            AddButton("btn_play", data => controller.ChangeScene(SceneType.MAP_VIEW));
            AddButton("btn_unlock", data => controller.OCValidationView(true, true, 0));
            AddButton("btn_restore", data => controller.OCValidationView(true, true, 1));
            AddButton("btn_promo", data => controller.OCPromoView(true, false));
        }
    }
}
