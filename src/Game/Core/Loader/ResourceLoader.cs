/*
 * Loads one named asset out of an asset bundle. Load does not start the work itself: it queues the
 * loader on Client, whose Update later calls BeginLoad within its per-frame cap. The coroutine
 * then fires LOAD_COMPLETE with resource set, or LOAD_ERROR. Bundles are shared through
 * AssetBundleManager.loadedResources, keyed by full path, where quoteNum counts the loaders
 * holding each entry; the release steps dispose an entry when its count reaches zero.
 * loadingResNum counts coroutines in flight so Client.Update can hold back new ones.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Game.Main.Event;
using Game.Manager;
using Game.Utils;

namespace Game.Core.Loader
{
    public class ResourceLoader : EventObject
    {
        public string path;
        public string resourceName;
        public Object resource;
        public object parameters;
        private bool dontDestroySprite;

        public ResourceLoader(string path, string resourceName, bool dontDestroySprite = false)
        {
            // Both names are lowercased here, so a null argument throws at construction. Load's
            // null check only catches a path set to null afterwards.
            this.path = path.ToLower();
            this.resourceName = resourceName.ToLower();
            this.dontDestroySprite = dontDestroySprite;
        }

        public void Load()
        {
            if (null != path)
            {
                // A loader that already holds a resource completes at once without queueing again.
                if (resource == null)
                {
                    Client.Instance.AddResourceLoader(this);
                }
                else
                {
                    Fire(new BaseEvent(LoadEvent.LOAD_COMPLETE));
                }
            }
            else
            {
                Fire(new BaseEvent(LoadEvent.LOAD_ERROR));
            }
        }

        public void BeginLoad()
        {
            Client.Instance.StartCoroutine(StartLoadResource());
        }

        IEnumerator StartLoadResource()
        {
            AssetBundleManager abManager = Singleton<AssetBundleManager>.Instance;
            // Counted before the first yield, so it already applies when Client.Update computes
            // the next frame's cap.
            abManager.loadingResNum++;
            AssetBundleManifest manifest = abManager.manifest;
            string[] dependencies = manifest.GetAllDependencies(path);
            AssetBundleRequestData[] wwws = new AssetBundleRequestData[dependencies.Length];
            AssetBundleData abData;
            for (int i = 0; i < dependencies.Length; i++)
            {
                string url = dependencies[i];
                // Bundles in commonResources are matched by manifest name, not full path, and are
                // neither referenced nor released here.
                if (abManager.commonResources.ContainsKey(url))
                {
                    continue;
                }
                url = BasicScript.ClientConfig.GetPath(url);
                // The first requester adds the entry with count 1 and waits on the load. Later
                // requesters raise the count and poll once per frame until the shared load is
                // done. With two loaders of one bundle the count goes 1, 2, and only the second
                // release brings it to 0 and disposes the entry.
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
                    while (null != abData.www && !abData.www.isDone)
                    {
                        yield return new WaitForEndOfFrame();
                    }
                }
                if (null != abData.www && abData.www.assetBundle != null)
                {
                    abData.assetBundle = abData.www.assetBundle;
                    // For a dontDestroySprite loader, sprite dependencies are marked so the
                    // release loop lowers their count but leaves them loaded.
                    if (dontDestroySprite && url.Contains("assets/sprite/"))
                    {
                        wwws[i] = new AssetBundleRequestData(abData.www, url, true);
                    }
                    else
                    {
                        wwws[i] = new AssetBundleRequestData(abData.www, url, false);
                    }
                }
                else
                {
                    Trace.LogWarning(string.Format("依赖资源加载失败：{0}",url), null);
                }
            }
            string bundlePath = BasicScript.ClientConfig.GetPath(path);
            if (!abManager.loadedResources.ContainsKey(bundlePath))
            {
                abManager.loadedResources.Add(bundlePath, new AssetBundleData(AssetBundle.LoadFromFileAsync(bundlePath), 1));
                abData = abManager.loadedResources[bundlePath];
                yield return abData.www;
            }
            else
            {
                abData = abManager.loadedResources[bundlePath];
                abData.quoteNum++;
                while (!abData.www.isDone)
                {
                    yield return new WaitForEndOfFrame();
                }
            }
            bool isError = false;
            if (abData == null || abData.www == null)
            {
                isError = true;
                Trace.LogWarning(string.Format("资源加载失败：{0}",path), null);
                Fire(new BaseEvent(LoadEvent.LOAD_ERROR));
            }
            else if (abData.www.assetBundle != null)
            {
                if (abData.assetBundle == null)
                {
                    abData.assetBundle = abData.www.assetBundle;
                }
                // The entry caches one asset. While it lives, later loaders of this path that name
                // the same asset reuse it.
                if (abData.resource == null || !abData.resource.name.Equals(resourceName, System.StringComparison.OrdinalIgnoreCase))
                {
                    AssetBundleRequest request = abData.assetBundle.LoadAssetAsync(resourceName);
                    yield return request;
                    abData.resource = request.asset;
                }
                resource = abData.resource;
                Fire(new BaseEvent(LoadEvent.LOAD_COMPLETE));
                // This loader's reference on the main bundle is released right after
                // LOAD_COMPLETE. Handlers already hold resource, and Dispose's Unload(false)
                // leaves loaded assets intact.
                abData.quoteNum--;
                if (abData.quoteNum <= 0)
                {
                    abData.Dispose();
                    abManager.loadedResources.Remove(bundlePath);
                }
            }
            else
            {
                isError = true;
                Trace.Log(string.Format("资源加载失败：{0}",bundlePath), null);
                Fire(new BaseEvent(LoadEvent.LOAD_ERROR));
            }
            // On PC the in-flight count drops now and dependencies stay referenced for 20 seconds.
            // Elsewhere they are released after one frame, and the count drops at the very end.
            if (BasicScript.ClientConfig.PLATFORM != BasicScript.PlatformType.Pc)
            {
                yield return new WaitForEndOfFrame();
            }
            else
            {
                abManager.loadingResNum--;
                yield return new WaitForSeconds(20f);
            }
            // Skipped and failed dependencies left null slots. A count that reaches zero disposes
            // and removes the entry, unless the entry was kept for sprites.
            for (int i = 0; i < wwws.Length; i++)
            {
                if(wwws[i] != null)
                {
                    if (abManager.loadedResources.ContainsKey(wwws[i].url))
                    {
                        var data = abManager.loadedResources[wwws[i].url];
                        data.quoteNum--;
                        if (!wwws[i].dontDestroy)
                        {
                            if (data.quoteNum <= 0)
                            {
                                data.Dispose();
                                abManager.loadedResources.Remove(wwws[i].url);
                            }
                        }
                    }
                }
            }
            wwws = null;
            if (isError)
            {
                // On error the loader's handlers are cleared, so later Fire calls on it return
                // false.
                Destroy();
            }
            if (BasicScript.ClientConfig.PLATFORM != BasicScript.PlatformType.Pc)
            {
                abManager.loadingResNum--;
            }
        }

        public override void Destroy()
        {
            base.Destroy();
            resource = null;
        }
    }

    /// <summary>
    /// Records one dependency this loader holds a reference on, with the full-path cache key used
    /// to release it.
    /// </summary>
    class AssetBundleRequestData
    {
        public AssetBundleCreateRequest www;
        public string url;
        public bool dontDestroy;

        public AssetBundleRequestData(AssetBundleCreateRequest www, string url, bool dontDestroy)
        {
            this.www = www;
            this.url = url;
            this.dontDestroy = dontDestroy;
        }
    }
}
