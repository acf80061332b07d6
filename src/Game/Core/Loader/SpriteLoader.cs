/*
 * Loads every Sprite in one bundle. Unlike ResourceLoader, Load starts the coroutine on Client
 * right away, bypassing the queue and the in-flight count, and the path is used as given rather
 * than lowercased. Shared entries in loadedResources are reference counted in the same way. A
 * common-resource load instead takes its entry out of the cache, or makes a new entry that is
 * never added, so the bundle is not shared. SpriteLoaderData pairs a loader with a user count and
 * destroys it, along with its bundle, on Dispose.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Game.Utils;
using Game.Main.Event;
using Game.Manager;

namespace Game.Core.Loader
{
    public class SpriteLoader : EventObject
    {
        public string path;
        public string resourceName;
        public Sprite[] resource;
        public AssetBundle assetBundle;
        public object parameters;
        private bool isUnloadAB;
        private bool isCommonRes;
        public SpriteLoader(string path, string resourceName, bool isUnloadAB = true, bool isCommonRes = false)
        {
            this.path = path;
            this.resourceName = resourceName;
            this.isUnloadAB = isUnloadAB;
            this.isCommonRes = isCommonRes;
        }

        public void Load()
        {
            if (null != path)
            {
                Client.Instance.StartCoroutine(StartLoadResource());
            }
            else
            {
                Fire(new BaseEvent(LoadEvent.LOAD_ERROR));
            }
        }

        /// <summary>
        /// Exact, case-sensitive match over the loaded sprites that returns the first sprite with
        /// that name, or null if none matches. resource is set just before LOAD_COMPLETE, so
        /// calling this earlier throws.
        /// </summary>
        public Sprite GetSprite(string name)
        {
            for (int i = 0; i < resource.Length; i++)
            {
                if (resource[i].name.Equals(name))
                {
                    return resource[i];
                }
            }
            return null;
        }

        IEnumerator StartLoadResource()
        {
            AssetBundleManager abManager = Singleton<AssetBundleManager>.Instance;
            string url = BasicScript.ClientConfig.GetPath(path);
            AssetBundleData abData;
            if (!isCommonRes)
            {
                if (!abManager.loadedResources.ContainsKey(url))
                {
                    abManager.loadedResources.Add(url, new AssetBundleData(AssetBundle.LoadFromFileAsync(url), 1));
                    abData = abManager.loadedResources[url];
                    yield return abData.www;
                }
                else
                {
                    abData = abManager.loadedResources[url];
                    abData.quoteNum++;
                    // Waits for another requester's shared load, checking every 0.05 seconds.
                    while (!abData.www.isDone)
                    {
                        yield return new WaitForSeconds(0.05f);
                    }
                }
            }
            else
            {
                // For common resources, an entry already cached is removed from the cache and used
                // here; otherwise a fresh entry is loaded outside the cache.
                if (abManager.loadedResources.ContainsKey(url))
                {
                    abData = abManager.loadedResources[url];
                    abManager.loadedResources.Remove(url);
                }
                else
                {
                    abData = new AssetBundleData(AssetBundle.LoadFromFileAsync(url), 1);
                }
                yield return abData.www;
            }
            if (abData.www.assetBundle != null)
            {
                if (abData.assetBundle == null)
                {
                    abData.assetBundle = abData.www.assetBundle;
                }
                // The sprite array is cached on the entry, so later loaders of the same bundle
                // reuse it without loading it again.
                if (abData.sprites == null)
                {
                    abData.sprites = abData.assetBundle.LoadAllAssets<Sprite>();
                }
                resource = abData.sprites;
                // With isUnloadAB, this loader's reference is released at once on non-PC platforms
                // and kept on PC. Without it, the bundle stays referenced and assetBundle is set
                // so Destroy can release it.
                if (isUnloadAB)
                {
                    if(BasicScript.ClientConfig.PLATFORM != BasicScript.PlatformType.Pc)
                    {
                        abData.quoteNum--;
                        if (abData.quoteNum <= 0)
                        {
                            abData.Dispose();
                            abManager.loadedResources.Remove(url);
                        }
                    }
                } else {
                    assetBundle = abData.assetBundle;
                }
                Fire(new BaseEvent(LoadEvent.LOAD_COMPLETE));
            }
            else
            {
                Trace.Log(string.Format("Sprite资源加载失败：{0}",url), null);
                Fire(new BaseEvent(LoadEvent.LOAD_ERROR));
            }
        }

        public void Destroy(bool isDestroyAssetBundle = false)
        {
            base.Destroy();
            // Only a loader that kept its bundle (isUnloadAB false) has assetBundle set, so in
            // practice the release below runs for Destroy(true) on such a loader, outside PC.
            if (isDestroyAssetBundle || isUnloadAB)
            {
                if (assetBundle != null)
                {
                    if (BasicScript.ClientConfig.PLATFORM != BasicScript.PlatformType.Pc)
                    {
                        AssetBundleManager abManager = Singleton<AssetBundleManager>.Instance;
                        AssetBundleData data = null;
                        string url = BasicScript.ClientConfig.GetPath(path);
                        if (abManager.loadedResources.ContainsKey(url))
                        {
                            data = abManager.loadedResources[url];
                        }
                        if (data != null)
                        {
                            data.quoteNum--;
                            if (data.quoteNum <= 0)
                            {
                                data.Dispose();
                                abManager.loadedResources.Remove(url);
                            }
                        }
                        assetBundle = null;
                    }
                }
            }
            resource = null;
        }
    }

    /// <summary>
    /// Pairs a SpriteLoader with a user count that callers adjust themselves. Dispose destroys the
    /// loader with Destroy(true), releasing its bundle reference.
    /// </summary>
    public class SpriteLoaderData
    {
        public int quoteNum;
        public SpriteLoader loader;

        public SpriteLoaderData(SpriteLoader loader, int quoteNum = 1)
        {
            this.quoteNum = quoteNum;
            this.loader = loader;
        }

        public void Dispose()
        {
            if (loader != null)
            {
                loader.Destroy(true);
                loader = null;
            }
        }
    }
}
