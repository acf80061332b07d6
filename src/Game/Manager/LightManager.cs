using Game.Core;

namespace Game.Manager
{
    /// <summary>
    /// 灯光管理器: the scene's light level, 0 (dark) to 1 (bright).
    /// </summary>
    public class LightManager : Singleton<LightManager>
    {
        public float sceneLight = 1f;

        public void SetSceneLight(float val)
        {
            sceneLight = val;
        }
    }
}
