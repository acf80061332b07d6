using Game.Main.Controller;

namespace Game.Main.View
{
    public class ValidationView : BaseView
    {
        public int validationType;

        public ValidationView(SceneController controller) : base(controller, "ValidationView")
        {
        }

        protected override void OnCreate()
        {
        }
    }
}
