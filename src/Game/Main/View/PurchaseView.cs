using Game.Main.Controller;

namespace Game.Main.View
{
    public class PurchaseView : BaseView
    {
        public PurchaseView(SceneController controller) : base(controller, "PurchaseView")
        {
        }

        protected override void OnCreate()
        {
        }
    }
}
