using Game.Core;

namespace Game.Manager
{
    /// <summary>
    /// 声音管理器
    /// </summary>
    public class AudioManager : Singleton<AudioManager>
    {
    }
}
