using Game.Core;

namespace Game.Manager
{
    /// <summary>
    /// 特效管理器
    /// </summary>
    public class EffectManager : Singleton<EffectManager>
    {
    }
}
