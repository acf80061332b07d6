using System.Collections;
using Game.Main.Controller;

namespace Game.Main.View
{
    /// <summary>
    /// 启动界面: shown for SHOW_TIME seconds, then it tells the controller that it is done.
    /// </summary>
    public class SplashView : BaseView
    {
        public const float SHOW_TIME = 1.5f;

        public SplashView(SceneController controller) : base(controller, "SplashView")
        {
        }

        protected override void OnCreate()
        {
        }

        protected override void OnOpen()
        {
            Client.Instance.StartCoroutine(WaitClose());
        }

        private IEnumerator WaitClose()
        {
            yield return new UnityEngine.WaitForSeconds(SHOW_TIME);
            if (!IsDestroyed)
            {
                controller.OnSplashViewClose();
            }
        }
    }
}
