using Game.Const;
using Game.Main.Controller;

namespace Game.Main.View
{
    /// <summary>
    /// 促销界面: offers to unlock all; buying goes through the age check. Closing keeps the view.
    /// </summary>
    public class PromoView : BaseView
    {
        public PromoView(SceneController controller) : base(controller, "PromoView")
        {
        }

        protected override void OnCreate()
        {
            SetText("txt_title", TextConst.TEXT_5);
            SetText("btn_buy/txt", TextConst.TEXT_2);
            AddButton("btn_buy", data => controller.OCValidationView(true, true, 0));
            AddButton("btn_close", data => controller.OCPromoView(false, false));
        }
    }
}
