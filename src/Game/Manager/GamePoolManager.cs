/*
 * Reuses copies of prefabs loaded from asset bundles. Spawn pops a free copy for the path. When
 * none is left, it loads the prefab (once per path) and instantiates it, then records the copy's
 * path in spawned. Despawn looks that path up, parks the copy beneath an inactive root and files
 * it under that path, so only copies that came from Spawn are taken back.
 */
using System.Collections.Generic;
using System.IO;
using Game.Core;
using UnityEngine;

namespace Game.Manager
{
    /// <summary>
    /// 对象池管理器: makes copies of prefabs (by bundle path, the prefab named as the bundle's
    /// last part) at once, and keeps despawned copies for the next Spawn.
    /// </summary>
    public class GamePoolManager : Singleton<GamePoolManager>
    {
        private Transform root;
        private Dictionary<string, GameObject> prefabs = new Dictionary<string, GameObject>();
        private Dictionary<string, Stack<Transform>> pool = new Dictionary<string, Stack<Transform>>();
        private Dictionary<Transform, string> spawned = new Dictionary<Transform, string>();

        public GamePoolManager()
        {
            root = new GameObject("Pool").transform;
            // Children of an inactive root are inactive in the hierarchy, so parked copies stop
            // updating and rendering while their own active flag stays as it was.
            root.gameObject.SetActive(false);
        }

        public Transform Spawn(string path)
        {
            Stack<Transform> free;
            Transform t;
            if (pool.TryGetValue(path, out free) && free.Count > 0)
            {
                t = free.Pop();
            }
            else
            {
                GameObject prefab = GetPrefab(path);
                if (prefab == null)
                {
                    return null;
                }
                t = Object.Instantiate(prefab).transform;
                // Instantiate adds a "(Clone)" suffix to the name, and resetting it keeps every
                // copy named as its prefab.
                t.name = prefab.name;
            }
            t.SetParent(null);
            spawned[t] = path;
            return t;
        }

        public void Despawn(Transform t)
        {
            string path;
            // A transform not in spawned, such as one already despawned, is ignored, so no copy is
            // pushed twice.
            if (t == null || !spawned.TryGetValue(t, out path))
            {
                return;
            }
            spawned.Remove(t);
            t.SetParent(root);
            if (!pool.ContainsKey(path))
            {
                pool.Add(path, new Stack<Transform>());
            }
            pool[path].Push(t);
        }

        private GameObject GetPrefab(string path)
        {
            GameObject prefab;
            if (!prefabs.TryGetValue(path, out prefab))
            {
                AssetBundle bundle = AssetBundle.LoadFromFile(BasicScript.ClientConfig.GetPath(path));
                // The asset is looked up by the path's last part: "fx/hit" loads the asset "hit"
                // from the bundle file at that path.
                prefab = bundle != null ? bundle.LoadAsset<GameObject>(Path.GetFileName(path)) : null;
                // A failed load is cached as null too, so later Spawns of that path return null
                // without reading the file again.
                prefabs.Add(path, prefab);
            }
            return prefab;
        }
    }
}
