using Game.Const;
using Game.Main.Controller;
using Game.Main.Model;

namespace Game.Main.View
{
    /// <summary>
    /// 地图界面: a button for each of the six scenes, named from TextConst.TEXT_6, and back to the main view.
    /// </summary>
    public class MapView : BaseView
    {
        public const int SCENE_COUNT = 6;

        public MapView(SceneController controller) : base(controller, "MapView")
        {
        }

        protected override void OnCreate()
        {
            // Some languages name fewer scenes than there are: those scenes keep an empty name.
            string[] names = TextConst.TEXT_6.Split(',', '，');
            for (int i = 0; i < SCENE_COUNT; i++)
            {
                SceneType type = SceneType.SCENE_1 + i;
                string button = "btn_scene_" + (i + 1);
                SetText(button + "/txt", i < names.Length ? names[i].Trim() : "");
                AddButton(button, data => controller.ChangeScene(type));
            }
            AddButton("btn_back", data => controller.ChangeScene(SceneType.MAIN_VIEW));
        }
    }
}
