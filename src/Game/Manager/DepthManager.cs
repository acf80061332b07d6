using Game.Core;

namespace Game.Manager
{
    /// <summary>
    /// 深度管理器
    /// </summary>
    public class DepthManager : Singleton<DepthManager>
    {
    }
}
