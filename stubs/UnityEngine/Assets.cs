// Stand-in for the engine (Unity): asset bundles. A bundle is a text file that lists the names of
// its assets, one a line; a listed prefab loads as a blank GameObject of that name and a listed
// sprite as a blank Sprite. A line "Prefab/Child/Part x y" gives a listed prefab a blank part at
// that local position (0 0 when left out); "Prefab/Child/Part x y box" gives it a collider too,
// of size 1 by 1 or "box w h" or "box w h offsetX offsetY". At the end of the line, "hidden" makes
// the part start hidden, "angle a" turns it and "sprite" shows it with a sprite, the one named (as
// a blank renderer picks one when no name follows), as the real art does at the start. The
// manifest bundle lists "AssetBundleManifest" and, per bundle, a line "bundle: dependency
// dependency ...". A bundle file that is absent fails to load.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace UnityEngine
{
    public class AssetBundle : Object
    {
        readonly List<string> names = new List<string>();
        readonly List<string> parts = new List<string>();
        readonly Dictionary<string, string[]> dependencies = new Dictionary<string, string[]>();
        List<Sprite> sprites;

        public static AssetBundle LoadFromFile(string path)
        {
            if (!File.Exists(path))
            {
                Debug.LogError("Unable to open archive file: " + path);
                return null;
            }
            AssetBundle bundle = new AssetBundle();
            bundle.name = Path.GetFileName(path);
            foreach (string raw in File.ReadAllLines(path))
            {
                string line = raw.Trim();
                if (line.Length == 0) continue;
                int colon = line.IndexOf(':');
                if (line.Contains("/") && colon < 0)
                {
                    bundle.parts.Add(line);
                }
                else if (colon > 0)
                {
                    bundle.dependencies[line.Substring(0, colon).Trim()] = line.Substring(colon + 1).Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                }
                else
                {
                    bundle.names.Add(line);
                }
            }
            return bundle;
        }

        /// <summary>The bundle is read at once; the request is done from the next frame on.</summary>
        public static AssetBundleCreateRequest LoadFromFileAsync(string path)
        {
            AssetBundleCreateRequest request = new AssetBundleCreateRequest();
            request.assetBundle = LoadFromFile(path);
            return request;
        }

        string Listed(string name)
        {
            return names.Find(n => string.Equals(n, name, StringComparison.OrdinalIgnoreCase));
        }

        public Object LoadAsset(string name)
        {
            return LoadAsset(name, typeof(GameObject));
        }

        public T LoadAsset<T>(string name) where T : Object
        {
            return LoadAsset(name, typeof(T)) as T;
        }

        Object LoadAsset(string name, Type type)
        {
            string listed = Listed(name);
            if (listed == null) return null;
            if (listed == "AssetBundleManifest")
            {
                AssetBundleManifest manifest = new AssetBundleManifest(dependencies);
                manifest.name = listed;
                return manifest;
            }
            if (type == typeof(Sprite)) return Sprites().Find(s => s.name == listed);
            if (type == typeof(AudioClip)) return new AudioClip { name = listed };
            GameObject prefab = GameObject.Placeholder(listed, true, Sprites().FindAll(s => s.name != listed));
            foreach (string part in parts)
            {
                List<string> tokens = new List<string>(part.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries));
                if (!tokens[0].StartsWith(listed + "/")) continue;
                Transform t = prefab.transform.Find(tokens[0].Substring(listed.Length + 1));
                t.gameObject.SetActive(!tokens.Remove("hidden"));
                int angle = tokens.IndexOf("angle");
                if (angle > 0)
                {
                    t.localEulerAngles = new Vector3(0, 0, float.Parse(tokens[angle + 1], CultureInfo.InvariantCulture));
                    tokens.RemoveRange(angle, 2);
                }
                int sprite = tokens.IndexOf("sprite");
                if (sprite > 0)
                {
                    SpriteRenderer renderer = t.gameObject.AddComponent<SpriteRenderer>();
                    if (sprite + 1 < tokens.Count) renderer.sprite = Sprites().Find(s => s.name == tokens[sprite + 1]);
                    tokens.RemoveRange(sprite, tokens.Count - sprite);
                }
                string[] words = tokens.ToArray();
                if (words.Length >= 3)
                {
                    t.localPosition = new Vector3(float.Parse(words[1], CultureInfo.InvariantCulture), float.Parse(words[2], CultureInfo.InvariantCulture), 0);
                }
                if (words.Length >= 4 && words[3] == "box")
                {
                    BoxCollider2D box = t.gameObject.AddComponent<BoxCollider2D>();
                    float[] n = Array.ConvertAll(words, w => float.TryParse(w, NumberStyles.Float, CultureInfo.InvariantCulture, out float f) ? f : 0f);
                    if (words.Length >= 6) box.size = new Vector2(n[4], n[5]);
                    if (words.Length >= 8) box.offset = new Vector2(n[6], n[7]);
                }
            }
            return prefab;
        }

        public AssetBundleRequest LoadAssetAsync(string name)
        {
            AssetBundleRequest request = new AssetBundleRequest();
            request.asset = LoadAsset(name);
            return request;
        }

        public T[] LoadAllAssets<T>() where T : Object
        {
            List<T> list = new List<T>();
            foreach (string n in names)
            {
                if (n == "AssetBundleManifest") continue;
                T asset = LoadAsset(n, typeof(T)) as T;
                if (asset != null) list.Add(asset);
            }
            return list.ToArray();
        }

        List<Sprite> Sprites()
        {
            if (sprites == null) sprites = names.ConvertAll(Sprite.Blank);
            return sprites;
        }

        public void Unload(bool unloadAllLoadedObjects)
        {
            destroyed = true;
        }
    }

    public class AssetBundleCreateRequest : AsyncOperation
    {
        public AssetBundle assetBundle { get; internal set; }
    }

    public class AssetBundleRequest : AsyncOperation
    {
        public Object asset { get; internal set; }
    }

    public class AssetBundleManifest : Object
    {
        readonly Dictionary<string, string[]> dependencies;

        internal AssetBundleManifest(Dictionary<string, string[]> dependencies)
        {
            this.dependencies = dependencies;
        }

        public string[] GetDirectDependencies(string assetBundleName)
        {
            string[] deps;
            return dependencies.TryGetValue(assetBundleName, out deps) ? (string[])deps.Clone() : new string[0];
        }

        /// <summary>The bundle's dependencies and theirs, each once.</summary>
        public string[] GetAllDependencies(string assetBundleName)
        {
            List<string> all = new List<string>();
            Stack<string> todo = new Stack<string>(GetDirectDependencies(assetBundleName));
            while (todo.Count > 0)
            {
                string dep = todo.Pop();
                if (all.Contains(dep) || dep == assetBundleName) continue;
                all.Add(dep);
                foreach (string next in GetDirectDependencies(dep)) todo.Push(next);
            }
            return all.ToArray();
        }
    }
}
