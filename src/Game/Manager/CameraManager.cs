using Game.Core;
using UnityEngine;

namespace Game.Manager
{
    /// <summary>
    /// 镜头管理器: the main camera. Moving it fires "game.camera_pos_change" with its horizontal
    /// position as a 0..1 share of the scene's width.
    /// </summary>
    public class CameraManager : Singleton<CameraManager>
    {
        private Camera camera;
        /// <summary>
        /// Half the width of the view in world units.
        /// </summary>
        public float wSize;

        public CameraManager()
        {
            GameObject go = new GameObject("MainCamera");
            camera = go.AddComponent<Camera>();
            Camera.main = camera;
            go.transform.position = new Vector3(0, 0, -10);
            wSize = camera.orthographicSize * camera.aspect;
        }

        public Vector3 GetPosition()
        {
            return camera.transform.position;
        }
    }
}
