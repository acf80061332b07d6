using System.Collections;
using System.Collections.Generic;
using Game.Core;
using Game.Core.Loader;
using Game.Main.Event;
using UnityEngine;

namespace Game.Manager
{
    /// <summary>
    /// 资源管理器: holds the manifest, the shared bundle entries of the loaders, and the common sprite
    /// bundles (faces, clothing, hair, tops icons), which stay loaded for the whole run.
    /// </summary>
    public class AssetBundleManager : Singleton<AssetBundleManager>
    {
        public const string MANIFEST_BUNDLE = "streamingassets";
        public const string FACE_BUNDLE = "assets/sprite/common/face";
        public const string CLOTHING_BUNDLE = "assets/sprite/common/clothing";
        public const string HAIR_BUNDLE = "assets/sprite/common/hair";
        public const string TOPS_ICON_BUNDLE = "assets/sprite/common/topsicon";

        public AssetBundleManifest manifest;
        /// <summary>
        /// Shared bundle entries, keyed by the bundle's file path.
        /// </summary>
        public Dictionary<string, AssetBundleData> loadedResources = new Dictionary<string, AssetBundleData>();
        /// <summary>
        /// The common sprite bundles, keyed by manifest name. Loaders skip them as dependencies.
        /// </summary>
        public Dictionary<string, SpriteLoader> commonResources = new Dictionary<string, SpriteLoader>();
        public int loadingResNum;

        /// <summary>
        /// Loads the manifest and the common sprite bundles, then fires LOAD_COMPLETE.
        /// </summary>
        public override void Init()
        {
            Client.Instance.StartCoroutine(LoadCommonResources());
        }

        IEnumerator LoadCommonResources()
        {
            AssetBundleCreateRequest request = AssetBundle.LoadFromFileAsync(BasicScript.ClientConfig.GetPath(MANIFEST_BUNDLE));
            yield return request;
            if (request.assetBundle != null)
            {
                manifest = request.assetBundle.LoadAsset<AssetBundleManifest>("AssetBundleManifest");
                request.assetBundle.Unload(false);
            }
            Trace.Log("manifest loaded: " + (manifest != null));

            string[] bundles = { FACE_BUNDLE, CLOTHING_BUNDLE, HAIR_BUNDLE, TOPS_ICON_BUNDLE };
            int waiting = bundles.Length;
            foreach (string bundle in bundles)
            {
                // The bundle is kept (isUnloadAB false): assets that depend on it keep their references.
                SpriteLoader loader = new SpriteLoader(bundle, bundle, false, true);
                commonResources.Add(bundle, loader);
                loader.Bind(LoadEvent.LOAD_COMPLETE, delegate(BaseEvent evt) { waiting--; });
                loader.Bind(LoadEvent.LOAD_ERROR, delegate(BaseEvent evt) { commonResources.Remove(bundle); waiting--; });
                loader.Load();
            }
            while (waiting > 0)
            {
                yield return null;
            }
            Trace.Log("common bundles loaded: " + commonResources.Count);
            Fire(new BaseEvent(LoadEvent.LOAD_COMPLETE));
        }

        Sprite GetCommonSprite(string bundle, string name)
        {
            SpriteLoader loader;
            if (commonResources.TryGetValue(bundle, out loader) && loader.resource != null)
            {
                return loader.GetSprite(name);
            }
            return null;
        }

        public Sprite GetFaceSprite(string name)
        {
            return GetCommonSprite(FACE_BUNDLE, name);
        }

        public Sprite GetClothingSprite(string name)
        {
            return GetCommonSprite(CLOTHING_BUNDLE, name);
        }

        public Sprite GetHairSprite(string name)
        {
            return GetCommonSprite(HAIR_BUNDLE, name);
        }

        public Sprite GetTopsIcon(int id)
        {
            return GetCommonSprite(TOPS_ICON_BUNDLE, "tops_icon_" + id);
        }
    }
}
