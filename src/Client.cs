/*
 * Boots the game from a Unity scene object and then drives per-frame work. Start runs Init, which
 * caches the shared managers, sets up the language text and starts the asset bundle manager. That
 * manager's LOAD_COMPLETE starts config parsing, and the "game.parse_config" event then creates
 * the SceneController, so each stage waits on the one before it. Update, LateUpdate and focus loss
 * reach the scene controller only once it exists. Update also drains the ResourceLoader queue,
 * starting only as many per frame as the platform cap leaves free after bundles already in flight.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Game.Const;
using Game.Main;
using Game.Main.Event;
using Game.Main.Controller;
using Game.Core;
using Game.Manager;
using Game.Core.Loader;


public class Client : MonoBehaviour
{
    private AssetBundleManager abManager;
    private AudioManager audioManager;
    private UIManager uiManager;
    private EffectManager effectManager;
    private ConfigManager configManager;
    private CameraManager cameraManager;
    private GamePoolManager prefabPoolManager;
    private PurchasingManager purchasingManager;
    private SaveManager saveManager;
    private DepthManager depthManager;
    private LightManager lightManager;
    private SceneController sceneClr;
    /// <summary>
    /// Waiting ResourceLoaders, added by AddResourceLoader. Update starts them in order, nulls each
    /// started slot and then removes the nulls.
    /// </summary>
    private List<ResourceLoader> loaders = new List<ResourceLoader>();
    /// <summary>
    /// Set in Awake. ResourceLoader and SpriteLoader reach the queue and the coroutine runner
    /// through this, so a Client must have woken before they load.
    /// </summary>
    public static Client Instance = null;
    
    void Awake() 
    {
        Instance = this;
    }

    void Start()
    {
        Init();
    }
    
    void Init()
    {
        InitResolution();
        InitBugly();
        Screen.sleepTimeout = 300;
        Application.targetFrameRate = 60;
        audioManager = Singleton<AudioManager>.Instance;
        uiManager = Singleton<UIManager>.Instance;
        effectManager = Singleton<EffectManager>.Instance;
        abManager = Singleton<AssetBundleManager>.Instance;
        cameraManager = Singleton<CameraManager>.Instance;
        saveManager = Singleton<SaveManager>.Instance;
        prefabPoolManager = Singleton<GamePoolManager>.Instance;
        depthManager = Singleton<DepthManager>.Instance;
        lightManager = Singleton<LightManager>.Instance;
        purchasingManager = Singleton<PurchasingManager>.Instance;
        TextConst.InitLanguage();
        // Bound before Init is called, so a completion fired from inside Init still reaches the
        // handler.
        abManager.Bind(LoadEvent.LOAD_COMPLETE, OnABManagerInit);
        abManager.Init();
    }

    void OnABManagerInit(BaseEvent evt)
    {
        // Unbinds itself first so a later LOAD_COMPLETE from the manager does not restart config
        // loading. EventObject.Fire dispatches from a copy of the handler list, so removing the
        // handler during dispatch is allowed.
        abManager.UnBind(LoadEvent.LOAD_COMPLETE, OnABManagerInit);
        Singleton<ConfigManager>.Instance.Bind("game.parse_config", OnParseConfig);
        Singleton<ConfigManager>.Instance.Init();
    }

    void OnParseConfig(BaseEvent evt)
    {
        Singleton<ConfigManager>.Instance.UnBind("game.parse_config", OnParseConfig);
        InitController();
    }

    void InitController()
    {
        sceneClr = new SceneController();
    }

    void Update()
    {
        // Forces a full collection once every 3000 frames, which is about every 50 seconds at the
        // 60 fps target.
        if (Time.frameCount % 3000 == 0)
        {
            GC.Collect();
        }

        if (sceneClr != null)
        {
            sceneClr.Update();
        }
        if (loaders != null && loaders.Count > 0)
        {
            int maxLoaderNum;

            // Slots for this frame are 10 on Android and 12 elsewhere, minus the bundles the
            // AssetBundleManager counts as loading. For example, Android with 4 in flight leaves
            // 6, so loaders[0..5] start. A count at or over the cap gives zero or less, and
            // nothing starts.
            if(BasicScript.ClientConfig.PLATFORM == BasicScript.PlatformType.Android)
            {
                maxLoaderNum = 10;
            }
            else
            {
                maxLoaderNum = 12;
            }
            maxLoaderNum -= abManager.loadingResNum;

            bool hasCompleted = false;
            // The cap is computed once per frame, so loadingResNum rising as each BeginLoad runs
            // to its first yield does not shrink it here. Null entries still use a slot.
            for (int i = 0; i < loaders.Count; i++)
            {
                if (maxLoaderNum > i)
                {
                    hasCompleted = true;
                    if (loaders[i]!=null)
                    {
                        loaders[i].BeginLoad();
                    }
                    loaders[i] = null;
                }
                else
                {
                    break;
                }
            }
            if (hasCompleted)
            {
                for (int i=loaders.Count-1;i>=0;i--)
                {
                    if (loaders[i]==null)
                    {
                        loaders.RemoveAt(i);
                    }
                }
            }
        }
    }

    public void LateUpdate()
    {
        if (sceneClr != null)
            sceneClr.LateUpdate();
    }

    void InitBugly()
    {
		BuglyAgent.InitWithAppId("YOUR_BUGLY_APP_ID");
		BuglyAgent.EnableExceptionHandler();
    }

    void InitResolution()
    {
        if (BasicScript.ClientConfig.PLATFORM != BasicScript.PlatformType.Mac)
        {
            return;
        }
        int width = Screen.currentResolution.width;
        int height = Screen.currentResolution.height;
        int targetWidth = 1280;
        int targetHeight = 720;
        if (width <= targetWidth || height <= targetHeight)
        {
            return;
        }
        float targetAspectRatio = (float)targetWidth / (float)targetHeight;
        float aspectRatio = (float)width / (float)height;
        // Keeps one side at the 1280x720 scale and sets the other to the display's aspect. For
        // 2560x1600 (aspect 1.6, narrower than 16:9), height becomes floor(1280/1.6) = 800, giving
        // 1280x800. For 2560x1080, width becomes ceil(720*2.370) = 1707, giving 1707x720.
        if (targetAspectRatio < aspectRatio)
        {
            targetWidth = Mathf.CeilToInt(targetHeight * aspectRatio);
        }
        else if (targetAspectRatio > aspectRatio)
        {
            targetHeight = Mathf.FloorToInt(targetWidth / aspectRatio);
        }
        Screen.SetResolution(targetWidth, targetHeight, true);
    }

    
    public void AddResourceLoader(ResourceLoader loader)
    {
        loaders.Add(loader);
    }

    private void OnApplicationFocus(bool focus)
    {
        if (sceneClr!=null)
        {
            if (!focus)
            {
                sceneClr.ReleaseAllTouch();
                sceneClr.SaveSceneArchive();
            }
        }
    }

    void OnDestroy()
    {
        lightManager.SetSceneLight(0.5f);
    }
}
