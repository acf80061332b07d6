using Game.Core;
using UnityEngine;

namespace Game.Manager
{
    /// <summary>
    /// UI管理器: the UI root canvas that the views are parented under.
    /// </summary>
    public class UIManager : Singleton<UIManager>
    {
        public Transform root;

        public UIManager()
        {
            GameObject go = new GameObject("UIRoot");
            go.AddComponent<Canvas>();
            root = go.transform;
        }
    }
}
