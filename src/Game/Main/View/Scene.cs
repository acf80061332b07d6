using Game.Core;
using Game.Main.Controller;
using Game.Main.Model;
using Game.Manager;

namespace Game.Main.View
{
    /// <summary>
    /// 场景: the map that is open and its items, driven by the controller.
    /// </summary>
    public class Scene : Singleton<Scene>
    {
        private SceneController controller;
        private MapConfig map;
        private bool canTouch;
        // A locked map (locked in the config, and the game not bought) refuses play.
        private bool isLock;

        public void SetController(SceneController controller)
        {
            this.controller = controller;
        }

        public void Update()
        {
        }

        public void LateUpdate()
        {
        }

        public void CanTouch(bool val)
        {
            canTouch = val;
        }

        public void ReleaseAllTouch()
        {
        }

        /// <summary>
        /// Saves the open map's items; does nothing while no map is open.
        /// </summary>
        public void SaveMapArchive()
        {
            if (map == null)
            {
                return;
            }
        }

        public void StopGame()
        {
        }

        public void ClearScene()
        {
            map = null;
        }

        public void InitMap(MapConfig config)
        {
            map = config;
            isLock = config.isLock && !Singleton<SaveManager>.Instance.IsUnlock;
            if (isLock)
            {
                controller.SetLockMaskActive(true);
            }
            controller.OnSceneInitComplete(null);
        }

        public void UnlockScene()
        {
            isLock = false;
        }

        public void OnCameraChange(float val)
        {
        }

        public void OpenLamp(uint index, float val)
        {
        }

        public void CloseLamp(uint index)
        {
        }

        public void ChangeSunLight(float val)
        {
        }

        public void ChangeSunState(bool val)
        {
        }

        public void RemoveItemByIndex(uint index)
        {
        }
    }
}
