/*
 * Runs the game's screen flow: it holds the singleton scene, model and managers, creates or
 * destroys views as needed, and turns global events into scene calls. A screen change goes through
 * ChangeScene, which stores the target, blocks scene touch and opens the loading view. When that
 * view raises "game.loading_view_appear", OnLoadingViewAppear saves and clears the scene, tears
 * down the content views and opens the view for the stored target. The main, map, promo and
 * validation views bind VIEW_OPEN to OnSceneInitComplete, which closes the loading view.
 * DestroyLoadingView later turns touch back on.
 */
using Game.Main.Event;
using Game.Main.View;
using Game.Main.Model;
using Game.Core;
using Game.Manager;
using UnityEngine;

namespace Game.Main.Controller
{
    /// <summary>
    /// 场景管理控制器
    /// </summary>
    public class SceneController : BaseController
    {
        // model
        private SceneModel model;
        // 场景
        private Scene scene;
        // 界面
        private MainView mainView;
        /// <summary>
        /// Each view field stays null until its OC method (or ChangeScene, for the loading view)
        /// creates it. Destroying a view sets its field back to null, so the next open builds a
        /// fresh instance.
        /// </summary>
        private GameView gameView;
        private PromoView promoView;
        private MapView mapView;
        private SplashView splashView;
        private LoadingView loadingView;
        private ValidationView validationView;
        private PurchaseView purchaseView;
        private MessageView messageView;
        // 镜头管理器
        private CameraManager cameraManager;
        // 存档管理器
        private SaveManager saveManager;
        // UI管理器
        private UIManager uiManager;
        // 场景类型
        private SceneType sceneType;

        /// <summary>
        /// 构造函数
        /// </summary>
        public SceneController()
        {
            // The base constructor has already bound the global events, so these fields are
            // assigned only after the handlers that read them are registered.
            model = Singleton<SceneModel>.Instance;
            scene = Singleton<Scene>.Instance;
            scene.SetController(this);

            cameraManager = Singleton<CameraManager>.Instance;
            // Camera position changes come through the camera manager rather than the global event
            // system; OnCameraPosChange unboxes the parameter as a float.
            cameraManager.Bind("game.camera_pos_change", OnCameraPosChange);

            saveManager = Singleton<SaveManager>.Instance;
            // Any stored gameVersion other than "1.0" is overwritten with "1.0" and the archive is
            // reset. Later launches then pass this check and keep their archive. ClearArchive goes
            // through model, which was assigned above.
            if (!saveManager.gameVersion.Equals("1.0"))
            {
                saveManager.gameVersion = "1.0";
                ClearArchive();
            }

            // The UI manager is only stored here; nothing in this class calls it.
            uiManager = Singleton<UIManager>.Instance;

            // 显示ui
            OCSplashView(true);
        }

        #region 事件绑定

        /// <summary>
        /// 事件绑定
        /// </summary>
        protected override void BindGlobalEvents()
        {
            // Handlers are matched by event name, and each one casts evt.Parameters to its own
            // type. Senders must therefore pass a SceneType, bool, float, uint or object[] as the
            // handler expects.
            GlobalEventSystem.Bind("game.change_scene_by_elevator", OnChangeSceneByElevator);
            GlobalEventSystem.Bind("game.change_scene_by_fire_engine_1", OnChangeSceneByFireEngine1);
            GlobalEventSystem.Bind("game.change_scene_by_fire_engine_2", OnChangeSceneByFireEngine2);
            GlobalEventSystem.Bind("game.change_scene_by_scene_transfer", OnChangeSceneBySceneTransfer);
            GlobalEventSystem.Bind("game.open_close_lamp", OnOpenCloseLamp);
            GlobalEventSystem.Bind("game.change_sun_light", OnSunLightChange);
            GlobalEventSystem.Bind("game.change_sun_state", OnSunStateChange);
            GlobalEventSystem.Bind("game.remove_item", OnRemoveItem);
            GlobalEventSystem.Bind("game.can_touch_scene", OnCanTouchScene);
            GlobalEventSystem.Bind("game.can_touch_ui", OnCanTouchUI);
            GlobalEventSystem.Bind("game.purchasing_result", OnPurchasingResult);
            GlobalEventSystem.Bind("game.save_data_failed", OnSaveDataFailed);
        }

        /// <summary>
        /// 购买回调
        /// </summary>
        private void OnPurchasingResult(BaseEvent evt)
        {
            // The parameter must be a boxed bool. Only true does anything; a false result leaves
            // the unlock state and the views as they were.
            bool result = (bool)evt.Parameters;
            if (result)
            {
                // The unlock is stored in the save manager first, then the scene is unlocked and
                // the game view's lock mask is hidden.
                saveManager.IsUnlock = true;
                if (scene != null)
                {
                    scene.UnlockScene();
                }
                SetLockMaskActive(false);

                OCPurchaseView(false, true);
                // isDestory defaults to true, so the validation view is destroyed and its field
                // set to null.
                OCValidationView(false);
            }
        }

        /// <summary>
        /// 保存数据失败
        /// </summary>
        private void OnSaveDataFailed(BaseEvent evt)
        {
            // While a message view exists, repeated failures reopen that same instance instead of
            // creating another one.
            OCMessageView(true);
        }

        #endregion

        #region 界面跳转

        /// <summary>
        /// splash界面关闭
        /// </summary>
        public void OnSplashViewClose()
        {
            // The splash view is destroyed before the main-view transition is requested, and then
            // the archive data is loaded through the model.
            OCSplashView(false);
            ChangeScene(SceneType.MAIN_VIEW);
            model.LoadArchiveData();
        }

        /// <summary>
        /// 界面跳转
        /// </summary>
        public void ChangeScene(SceneType type)
        {
            // Only the latest target is kept. If ChangeScene is called twice before the loading
            // view appears, the second call's target wins.
            sceneType = type;
            if (scene != null)
            {
                // Scene input is blocked and active touches are dropped for the whole transition;
                // DestroyLoadingView turns touch back on.
                scene.CanTouch(false);
                scene.ReleaseAllTouch();
            }
            // The loading view is created and bound once, then reused until DestroyLoadingView
            // destroys it. This keeps a single appear handler per instance.
            if (loadingView == null)
            {
                loadingView = new LoadingView(this);
                loadingView.Bind("game.loading_view_appear", OnLoadingViewAppear);
            }
            loadingView.IsAppear(true, 1.0f);
            loadingView.Open();
        }

        /// <summary>
        /// 界面切换
        /// </summary>
        private void OnLoadingViewAppear(BaseEvent evt)
        {
            // The outgoing map's archive is saved before the scene is stopped and cleared.
            scene.SaveMapArchive();
            scene.StopGame();
            scene.ClearScene();

            // All content views are torn down first, so only the target's view is opened
            // afterwards. The promo view is left as it is.
            OCMainView(false);
            OCMapView(false);
            OCGameView(false);
            OCPurchaseView(false, true);
            OCValidationView(false);

            // If sceneType matches none of these branches, every content view stays closed.
            if (sceneType == SceneType.MAIN_VIEW)
            {
                OCSplashView(false);
                OCMainView(true);
            }
            else if (sceneType == SceneType.MAP_VIEW)
            {
                OCMapView(true);
            }
            else if (sceneType == SceneType.SCENE_1)
            {
                // SCENE_1 to SCENE_6 map to mapConfig indices 0 to 5. For example, SCENE_3 opens
                // the game view and initialises the map with mapConfig[2].
                OCGameView(true);
                scene.InitMap(model.mapConfig[0]);
            }
            else if (sceneType == SceneType.SCENE_2)
            {
                OCGameView(true);
                scene.InitMap(model.mapConfig[1]);
            }
            else if (sceneType == SceneType.SCENE_3)
            {
                OCGameView(true);
                scene.InitMap(model.mapConfig[2]);
            }
            else if (sceneType == SceneType.SCENE_4)
            {
                OCGameView(true);
                scene.InitMap(model.mapConfig[3]);
            }
            else if (sceneType == SceneType.SCENE_5)
            {
                OCGameView(true);
                scene.InitMap(model.mapConfig[4]);
            }
            else if (sceneType == SceneType.SCENE_6)
            {
                OCGameView(true);
                scene.InitMap(model.mapConfig[5]);
            }
        }
        
        /// <summary>
        /// 所有界面初始化完成
        /// </summary>
        public void OnSceneInitComplete(BaseEvent evt)
        {
            // This handler is bound to VIEW_OPEN by the main, map, promo and validation views. It
            // closes the loading view without destroying it, so the instance stays in loadingView,
            // and it removes the game view's input mask.
            if (loadingView != null)
            {
                loadingView.CloseView();
            }
            if (gameView != null)
            {
                gameView.SetMaskActive(false);
            }
        }
        
        /// <summary>
        /// 创建和销毁启动界面
        /// </summary>
        private void OCSplashView(bool val)
        {
            // Opening reuses an existing splash view. Closing destroys it and sets the field to
            // null, so the next open builds a new one.
            if (val)
            {
                if (splashView == null)
                {
                    splashView = new SplashView(this);
                }
                splashView.Open();
            }
            else
            {
                if (splashView != null)
                {
                    splashView.Destroy();
                    splashView = null;
                }
            }
        }

        /// <summary>
        /// 创建和销毁主界面
        /// </summary>
        private void OCMainView(bool val)
        {
            if (val)
            {
                // Same create-or-reuse and destroy pattern as OCSplashView, but the VIEW_OPEN
                // binding is added only when the view is first created.
                if (mainView == null)
                {
                    mainView = new MainView(this);
                    mainView.Bind(ViewEvent.VIEW_OPEN, OnSceneInitComplete);
                }
                mainView.Open();
            }
            else
            {
                if (mainView != null)
                {
                    mainView.Destroy();
                    mainView = null;
                }
            }
        }

        /// <summary>
        /// 创建和销毁促销界面
        /// </summary>
        public void OCPromoView(bool val, bool isDestory)
        {
            if (val)
            {
                if (promoView == null)
                {
                    promoView = new PromoView(this);
                    promoView.Bind(ViewEvent.VIEW_OPEN, OnSceneInitComplete);
                }
                promoView.Open();
            }
            else
            {
                if (promoView != null)
                {
                    // isDestory chooses the teardown. Destroying sets the field to null, so the
                    // next open creates and binds a new view. Close(false) keeps the instance, so
                    // a later open reuses it without binding again.
                    if (isDestory)
                    {
                        promoView.Destroy();
                        promoView = null;
                    }
                    else
                    {
                        promoView.Close(false);
                    }
                }
            }
        }

        /// <summary>
        /// 创建和销毁地图界面
        /// </summary>
        private void OCMapView(bool val)
        {
            if (val)
            {
                if (mapView == null)
                {
                    mapView = new MapView(this);
                    mapView.Bind(ViewEvent.VIEW_OPEN, OnSceneInitComplete);
                }
                mapView.Open();
            }
            else
            {
                if (mapView != null)
                {
                    mapView.Destroy();
                    mapView = null;
                }
            }
        }

        /// <summary>
        /// 创建和隐藏验证界面
        /// </summary>
        public void OCValidationView(bool val, bool isDestory = true, int type = 0)
        {
            if (val)
            {
                if (validationView == null)
                {
                    validationView = new ValidationView(this);
                    validationView.Bind(ViewEvent.VIEW_OPEN, OnSceneInitComplete);
                }
                // The type is assigned on every open, so a reused validation view picks up the new
                // value. The default is 0.
                validationView.validationType = type;
                validationView.Open();
            }
            else
            {
                if (validationView != null)
                {
                    if (isDestory)
                    {
                        validationView.Destroy();
                        validationView = null;
                    }
                    else
                    {
                        validationView.Close(false);
                    }
                }
            }
        }

        /// <summary>
        /// 创建和销毁购买界面
        /// </summary>
        public void OCPurchaseView(bool val, bool isDestory)
        {
        }

        /// <summary>
        /// 创建和销毁游戏界面
        /// </summary>
        private void OCGameView(bool val)
        {
            if (val)
            {
                if (gameView == null)
                {
                    // No VIEW_OPEN handler is bound for the game view here; the game view is made
                    // usable by the SetMaskActive(false) call in OnSceneInitComplete.
                    gameView = new GameView(this);
                }
                gameView.Open();
            }
            else
            {
                if (gameView != null)
                {
                    gameView.Destroy();
                    gameView = null;
                }
            }
        }

        /// <summary>
        /// 创建和关闭自定义信息界面
        /// </summary>
        public void OCMessageView(bool val)
        {
            if (val)
            {
                if (messageView == null)
                {
                    messageView = new MessageView(this);
                    Trace.XHJ("New");
                }
                // The message view has no VIEW_OPEN binding, so opening it does not touch the
                // loading view.
                messageView.Open();
            }
            else
            {
                if (messageView != null)
                {
                    Trace.XHJ("Close");
                    messageView.Destroy();
                    messageView = null;
                }
            }
        }

        /// <summary>
        /// 游戏界面解锁框
        /// </summary>
        public void SetLockMaskActive(bool val)
        {
            // Does nothing when no game view is open, for example while the main or map view is
            // showing.
            if (gameView != null)
            {
                gameView.SetLockMaskActive(val);
            }
        }

        #endregion 

        /// <summary>
        /// 更新
        /// </summary>
        public void Update()
        {
            // Passes per-frame updates on to the scene singleton.
            if (scene != null)
            {
                scene.Update();
            }
        }

        /// <summary>
        /// 更新
        /// </summary>
        public void LateUpdate()
        {
            if (scene != null)
            {
                scene.LateUpdate();
            }
        }

        #region 事件消息处理

        /// <summary>
        /// 摄像机位置改变
        /// </summary>
        private void OnCameraPosChange(BaseEvent evt)
        {
            if (scene != null)
            {
                // The parameter must be a boxed float; any other boxed type throws
                // InvalidCastException when it is unboxed.
                scene.OnCameraChange((float)evt.Parameters);
            }
        }

        /// <summary>
        /// 电梯场景跳转
        /// </summary>
        private void OnChangeSceneByElevator(BaseEvent evt)
        {
            // Each transfer handler sets its own model flag before requesting the change. The flag
            // is therefore already set when OnLoadingViewAppear later initialises the map. The
            // parameter must carry a SceneType.
            model.isElevatorTransfer = true;
            ChangeScene((SceneType)evt.Parameters);
        }

        /// <summary>
        /// 消防站场景跳转
        /// </summary>
        private void OnChangeSceneByFireEngine1(BaseEvent evt)
        {
            model.isFireEngine1Transfer = true;
            ChangeScene((SceneType)evt.Parameters);
        }

        /// <summary>
        /// 消防站场景跳转
        /// </summary>
        private void OnChangeSceneByFireEngine2(BaseEvent evt)
        {
            model.isFireEngine2Transfer = true;
            ChangeScene((SceneType)evt.Parameters);
        }

        /// <summary>
        /// 场景传送跳转
        /// </summary>
        private void OnChangeSceneBySceneTransfer(BaseEvent evt)
        {
            model.isSceneTransferTransfer = true;
            ChangeScene((SceneType)evt.Parameters);
        }

        /// <summary>
        /// 开关电灯
        /// </summary>
        private void OnOpenCloseLamp(BaseEvent evt)
        {
            // Expects object[] { uint id, bool isOpen, float value }. Index 2 is read only when
            // opening, so a close event may pass just two elements.
            object[] evtParam = (object[])evt.Parameters;
            bool isOpen = (bool)evtParam[1];
            if (isOpen)
            {
                if (scene != null)
                {
                    scene.OpenLamp((uint)evtParam[0], (float)evtParam[2]);
                }
            }
            else
            {
                if (scene != null)
                {
                    scene.CloseLamp((uint)evtParam[0]);
                }
            }
        }

        /// <summary>
        /// 改变太阳灯
        /// </summary>
        private void OnSunLightChange(BaseEvent evt)
        {
            if (scene != null)
            {
                scene.ChangeSunLight((float)evt.Parameters);
            }
        }

        /// <summary>
        /// 改变太阳状态
        /// </summary>
        private void OnSunStateChange(BaseEvent evt)
        {
            if (scene != null)
            {
                scene.ChangeSunState((bool)evt.Parameters);
            }
        }

        /// <summary>
        /// 删除某个道具
        /// </summary>
        private void OnRemoveItem(BaseEvent evt)
        {
            if (scene != null)
            {
                // The parameter is unboxed as uint, so a boxed int throws InvalidCastException.
                scene.RemoveItemByIndex((uint)evt.Parameters);
            }
        }

        /// <summary>
        /// 地图是否可以滑动
        /// </summary>
        private void OnCanTouchScene(BaseEvent evt)
        {
            if (scene != null)
            {
                scene.CanTouch((bool)evt.Parameters);
            }
        }

        /// <summary>
        /// ui界面是否可以操作
        /// </summary>
        private void OnCanTouchUI(BaseEvent evt)
        {
            if (gameView != null)
            {
                // The flag is inverted: true (UI usable) hides the mask, and false shows it to
                // block the UI.
                gameView.SetMaskActive(!(bool)evt.Parameters);
            }
        }
        #endregion

        /// <summary>
        /// 销毁加载界面
        /// </summary>
        public void DestroyLoadingView()
        {
            // Destroys the loading view and restores the scene touch that ChangeScene turned off.
            // The next ChangeScene then creates and binds a new loading view.
            if (loadingView != null)
            {
                loadingView.Destroy();
                loadingView = null;
            }
            if (scene != null)
            {
                scene.CanTouch(true);
            }
        }

        /// <summary>
        /// 释放所有点击操作
        /// </summary>
        public void ReleaseAllTouch()
        {
            if (scene != null)
            {
                scene.ReleaseAllTouch();
            }
        }

        /// <summary>
        /// 清理存档
        /// </summary>
        public void ClearArchive()
        {
            // The constructor calls this when the stored version differs; the reset itself is done
            // by the model.
            if (model != null)
            {
                model.ResetArchiveData();
            }
        }

        /// <summary>
        /// 保存场景状态
        /// </summary>
        public void SaveSceneArchive()
        {
            // Saves the map archive without the stop and clear steps that a scene change performs.
            if (scene != null)
            {
                scene.SaveMapArchive();
            }
        }
    }
}
