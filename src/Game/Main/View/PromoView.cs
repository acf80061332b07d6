using Game.Main.Controller;

namespace Game.Main.View
{
    public class PromoView : BaseView
    {
        public PromoView(SceneController controller) : base(controller, "PromoView")
        {
        }

        protected override void OnCreate()
        {
        }
    }
}
