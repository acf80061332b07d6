using Game.Core;
using UnityEngine;

namespace Game.Manager
{
    /// <summary>
    /// 镜头管理器: the main camera. It moves sideways within the open map's bounds and then fires
    /// "game.camera_pos_change" with its position as a 0..1 share of that range.
    /// </summary>
    public class CameraManager : Singleton<CameraManager>
    {
        private Camera camera;
        private float minX;
        private float maxX;
        /// <summary>
        /// Half the width of the view in world units.
        /// </summary>
        public float wSize;

        public CameraManager()
        {
            GameObject go = new GameObject("MainCamera");
            camera = go.AddComponent<Camera>();
            go.tag = "MainCamera";
            go.transform.position = new Vector3(0, 0, -10);
            wSize = camera.orthographicSize * camera.aspect;
        }

        public Vector3 GetPosition()
        {
            return camera.transform.position;
        }

        /// <summary>
        /// The range the camera's centre may take, for a map of the given half width.
        /// </summary>
        public void SetBounds(float halfWidth)
        {
            maxX = Mathf.Max(0, halfWidth - wSize);
            minX = -maxX;
            SetPositionX(camera.transform.position.x);
        }

        public void Move(float dx)
        {
            SetPositionX(camera.transform.position.x + dx);
        }

        private void SetPositionX(float x)
        {
            Vector3 p = camera.transform.position;
            camera.transform.position = new Vector3(Mathf.Clamp(x, minX, maxX), p.y, p.z);
            float val = maxX > minX ? (camera.transform.position.x - minX) / (maxX - minX) : 0.5f;
            Fire(new BaseEvent("game.camera_pos_change", val));
        }
    }
}
