using Game.Main.Controller;

namespace Game.Main.View
{
    public class MapView : BaseView
    {
        public MapView(SceneController controller) : base(controller, "MapView")
        {
        }

        protected override void OnCreate()
        {
        }
    }
}
