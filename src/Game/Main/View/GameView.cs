using Game.Main.Controller;

namespace Game.Main.View
{
    public class GameView : BaseView
    {
        public GameView(SceneController controller) : base(controller, "GameView")
        {
        }

        protected override void OnCreate()
        {
        }

        public void SetMaskActive(bool val)
        {
        }

        public void SetLockMaskActive(bool val)
        {
        }
    }
}
