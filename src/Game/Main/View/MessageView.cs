using Game.Main.Controller;

namespace Game.Main.View
{
    /// <summary>
    /// 信息界面: tells that the game could not be saved; its button closes it.
    /// </summary>
    public class MessageView : BaseView
    {
        public MessageView(SceneController controller) : base(controller, "MessageView")
        {
        }

        protected override void OnCreate()
        {
            AddButton("btn_ok", data => controller.OCMessageView(false));
        }
    }
}
