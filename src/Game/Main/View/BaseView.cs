using Game.Const;
using Game.Core;
using Game.Core.Loader;
using Game.Main.Controller;
using Game.Main.Event;
using Game.Manager;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace Game.Main.View
{
    /// <summary>
    /// 界面基类: Open loads the view's prefab (bundle "assets/prefab/ui/name") through ResourceLoader,
    /// puts it under the UI root, lets the view wire its buttons and texts (OnCreate) and shows it (OnOpen).
    /// </summary>
    public abstract class BaseView : EventObject
    {
        protected SceneController controller;
        protected GameObject view;
        private ResourceLoader loader;
        private bool isDestroyed;

        protected BaseView(SceneController controller, string name) : base(name)
        {
            this.controller = controller;
        }

        public virtual void Open()
        {
            if (view != null)
            {
                PutOnTop();
                view.SetActive(true);
                OnOpen();
            }
            else if (loader == null)
            {
                loader = new ResourceLoader(PathConst.UI + Name, Name);
                loader.Bind(LoadEvent.LOAD_COMPLETE, OnLoadComplete);
                loader.Bind(LoadEvent.LOAD_ERROR, OnLoadError);
                loader.Load();
            }
        }

        private void OnLoadComplete(BaseEvent evt)
        {
            GameObject prefab = loader.resource as GameObject;
            loader = null;
            if (isDestroyed || prefab == null)
            {
                return;
            }
            view = Object.Instantiate(prefab, Singleton<UIManager>.Instance.root);
            view.name = Name;
            PutOnTop();
            Trace.Log("view open: " + Name);
            OnCreate();
            OnOpen();
        }

        /// <summary>
        /// A view that opens goes on top of the others; only the message of a failed save stays
        /// above it, until its button closes it.
        /// </summary>
        private void PutOnTop()
        {
            view.transform.SetAsLastSibling();
            Transform message = view.transform.parent.Find("MessageView");
            if (message != null)
            {
                message.SetAsLastSibling();
            }
        }

        private void OnLoadError(BaseEvent evt)
        {
            loader = null;
            Trace.LogError("view failed to load: " + Name);
        }

        /// <summary>
        /// 初始化按钮和文字
        /// </summary>
        protected abstract void OnCreate();

        /// <summary>
        /// Runs each time the view is shown. By default it fires VIEW_OPEN.
        /// </summary>
        protected virtual void OnOpen()
        {
            Fire(new BaseEvent(ViewEvent.VIEW_OPEN));
        }

        /// <summary>
        /// Destroys the view, or with false only hides it, to be shown again by Open.
        /// </summary>
        public virtual void Close(bool isDestroy)
        {
            if (isDestroy)
            {
                Destroy();
            }
            else if (view != null)
            {
                view.SetActive(false);
            }
        }

        public override void Destroy()
        {
            isDestroyed = true;
            if (view != null)
            {
                Object.Destroy(view);
                view = null;
            }
            base.Destroy();
        }

        protected bool IsDestroyed
        {
            get { return isDestroyed; }
        }

        protected Transform Find(string path)
        {
            return view.transform.Find(path);
        }

        protected void AddButton(string path, UnityEngine.Events.UnityAction<BaseEventData> onClick)
        {
            UIEventSystem.Get(Find(path).gameObject).AddEventListener(EventTriggerType.PointerClick, onClick);
        }

        protected void SetText(string path, string text)
        {
            Find(path).GetComponent<Text>().text = text;
        }
    }
}
