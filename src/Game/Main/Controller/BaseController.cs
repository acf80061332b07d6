/*
 * Base for controllers. Its constructor calls the overridable BindGlobalEvents hook, which runs
 * before any subclass constructor body.
 */
using Game.Core;

namespace Game.Main.Controller
{
    /// <summary>
    /// 控制器基类
    /// </summary>
    public class BaseController : EventObject
    {
        public BaseController()
        { 
            BindGlobalEvents();
        }

        /// <summary>
        /// 事件绑定
        /// </summary>
        protected virtual void BindGlobalEvents()
        {
        }
    }
}
