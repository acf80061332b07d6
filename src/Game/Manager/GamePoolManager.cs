using Game.Core;

namespace Game.Manager
{
    /// <summary>
    /// 对象池管理器
    /// </summary>
    public class GamePoolManager : Singleton<GamePoolManager>
    {
    }
}
