using Game.Main.Controller;

namespace Game.Main.View
{
    public class MessageView : BaseView
    {
        public MessageView(SceneController controller) : base(controller, "MessageView")
        {
        }

        protected override void OnCreate()
        {
        }
    }
}
