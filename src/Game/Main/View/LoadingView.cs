using System.Collections;
using Game.Core;
using Game.Main.Controller;
using UnityEngine;

namespace Game.Main.View
{
    /// <summary>
    /// 加载界面: fades in over the screen, fires "game.loading_view_appear" once it covers it, and
    /// after CloseView fades out and has the controller destroy it.
    /// </summary>
    public class LoadingView : BaseView
    {
        private bool isAppear = true;
        private float time;
        // Each fade counts up; a fade that is overtaken by a newer one stops.
        private int fade;

        public LoadingView(SceneController controller) : base(controller, "LoadingView")
        {
        }

        /// <summary>
        /// Whether the next Open fades in, and how long a fade takes.
        /// </summary>
        public void IsAppear(bool val, float time)
        {
            isAppear = val;
            this.time = time;
        }

        protected override void OnCreate()
        {
        }

        protected override void OnOpen()
        {
            Client.Instance.StartCoroutine(Appear(++fade));
        }

        private IEnumerator Appear(int current)
        {
            if (isAppear)
            {
                yield return new WaitForSeconds(time);
            }
            else
            {
                yield return null;
            }
            if (!IsDestroyed && current == fade)
            {
                Fire(new BaseEvent("game.loading_view_appear"));
            }
        }

        public void CloseView()
        {
            Client.Instance.StartCoroutine(Disappear(++fade));
        }

        private IEnumerator Disappear(int current)
        {
            yield return new WaitForSeconds(time / 2f);
            if (!IsDestroyed && current == fade)
            {
                controller.DestroyLoadingView();
            }
        }
    }
}
