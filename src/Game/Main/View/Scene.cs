/*
 * Keeps the open map, its items and its touches, as a singleton driven by a SceneController.
 * InitMap counts the map prefab, plus each item prefab not yet cached, as a pending load. When the
 * last load for the same map finishes, BuildMap makes the items from the saved archive or the
 * default list, attaches children, sorts depth, restores states, sets the sky and tells the
 * controller. Items are kept in one flat list and in per-layer lists whose order sets depth.
 * Update sends each finger to the front item under it or, on the background, to camera scrolling.
 */
using System;
using System.Collections.Generic;
using Game.Component;
using Game.Const;
using Game.Core;
using Game.Core.Loader;
using Game.Main.Controller;
using Game.Main.Event;
using Game.Main.Model;
using Game.Manager;
using Game.XH;
using SimpleJSON;
using UnityEngine;

namespace Game.Main.View
{
    /// <summary>
    /// 场景: the map that is open and its items, driven by the controller. InitMap loads the map's
    /// prefab and the item prefabs, then builds the items from the map's archive (or its default
    /// items), attaches them to each other, and reports back. Touches press, drag, release and tap
    /// the front item under the finger; a drag on the background scrolls the camera.
    /// </summary>
    public class Scene : Singleton<Scene>
    {
        /// <summary>
        /// A touch released within 0.3 seconds that never moved more than 0.2 world units counts as
        /// a tap.
        /// </summary>
        public const float QUICK_TOUCH_TIME = 0.3f;
        public const float QUICK_TOUCH_DISTANCE = 0.2f;
        /// <summary>
        /// The map prefab must have children named Layer0 to Layer2; every layer index is clamped
        /// to 0-2.
        /// </summary>
        public const int LAYER_NUM = 3;

        /// <summary>
        /// Must be set before InitMap, because InitMap, BuildMap and touches call it.
        /// </summary>
        private SceneController controller;
        private MapConfig map;
        private GameObject mapObject;
        /// <summary>
        /// Null until the map prefab is made, and again after ClearScene.
        /// </summary>
        private Transform[] layers = new Transform[LAYER_NUM];
        /// <summary>
        /// Per layer, items from back to front; SortLayer turns each item's place in its list into
        /// z.
        /// </summary>
        private List<BaseItem>[] layerItems = new List<BaseItem>[LAYER_NUM];
        /// <summary>
        /// Every item of the open map, attached or not; all lookups search this list.
        /// </summary>
        private List<BaseItem> items = new List<BaseItem>();
        /// <summary>
        /// Keyed by prefab name. It is never cleared, so prefabs stay cached across maps; a null
        /// value means still loading or failed.
        /// </summary>
        private Dictionary<string, GameObject> prefabs = new Dictionary<string, GameObject>();
        /// <summary>
        /// The touch data of each finger that began on an open map, keyed by fingerId.
        /// </summary>
        private Dictionary<int, TouchEventData> touches = new Dictionary<int, TouchEventData>();
        // The screen point of each finger on the background, for scrolling.
        private Dictionary<int, Vector2> screenPoints = new Dictionary<int, Vector2>();
        /// <summary>
        /// Pending loads; BuildMap runs only when this drops to zero.
        /// </summary>
        private int loading;
        /// <summary>
        /// False until BuildMap ends, so Update and SaveMapArchive do nothing on a half-built map.
        /// </summary>
        private bool isReady;
        /// <summary>
        /// Starts false, so no touch is taken until CanTouch(true).
        /// </summary>
        private bool canTouch;
        // A locked map (locked in the config, and the game not bought) refuses play.
        private bool isLock;

        public Scene()
        {
            // The per-layer lists are made once and then reused by every map.
            for (int i = 0; i < LAYER_NUM; i++)
            {
                layerItems[i] = new List<BaseItem>();
            }
        }

        public void SetController(SceneController controller)
        {
            this.controller = controller;
        }

        #region 地图

        public void InitMap(MapConfig config)
        {
            // The map is stored before any load starts, so the load callbacks can compare against
            // it.
            map = config;
            isReady = false;
            isLock = config.isLock && !Singleton<SaveManager>.Instance.IsUnlock;
            if (isLock)
            {
                controller.SetLockMaskActive(true);
            }
            SetSceneExist(config.mapId, true);
            // One for the map prefab; each item prefab not yet cached adds one. For example, a map
            // whose items need three new prefabs waits for 4 loads.
            loading = 1;
            Load(PathConst.MAP + config.prefab, config.prefab, OnMapLoaded);
            foreach (ItemData data in Singleton<SceneModel>.Instance.GetItemDatas())
            {
                if (!prefabs.ContainsKey(data.prefab))
                {
                    // The null entry marks the prefab as requested, so a second item using it
                    // loads nothing.
                    prefabs[data.prefab] = null;
                    loading++;
                    // Copied so that each callback stores under its own prefab name.
                    string prefab = data.prefab;
                    Load(PathConst.ITEM + prefab, prefab, loaded => prefabs[prefab] = loaded);
                }
            }
        }

        private void Load(string path, string name, Action<GameObject> onLoaded)
        {
            ResourceLoader loader = new ResourceLoader(path, name);
            // Captured so that a load finishing after another InitMap or ClearScene cannot build
            // the map that is open now.
            MapConfig loadingMap = map;
            loader.Bind(LoadEvent.LOAD_COMPLETE, evt =>
            {
                onLoaded(loader.resource as GameObject);
                OnLoaded(loadingMap);
            });
            // A failed load still counts down, so the build does not wait forever; items whose
            // prefab failed are skipped by MakeItem.
            loader.Bind(LoadEvent.LOAD_ERROR, evt =>
            {
                Trace.LogError("scene prefab failed to load: " + path);
                OnLoaded(loadingMap);
            });
            loader.Load();
        }

        private void OnMapLoaded(GameObject prefab)
        {
            if (prefab == null || map == null)
            {
                return;
            }
            mapObject = UnityEngine.Object.Instantiate(prefab);
            mapObject.name = prefab.name;
            // The layers start at the map's left edge.
            for (int i = 0; i < LAYER_NUM; i++)
            {
                layers[i] = mapObject.transform.Find("Layer" + i);
                // Shifting each layer left by halfWidth makes local x count from the map's left
                // edge: with halfWidth 10, a layer sits at x = -10.
                layers[i].localPosition = new Vector3(-map.halfWidth, 0, 0);
            }
            // The furniture layer is also offset in z by ITEM_FRONT_GAP times 1000, which sets its
            // items apart from the other layers in depth.
            layers[(int)SceneLayerOrder.FURNITURE].localPosition = new Vector3(-map.halfWidth, 0, ZAxisConst.ITEM_FRONT_GAP * 1000);
            Singleton<CameraManager>.Instance.SetBounds(map.halfWidth);
        }

        private void OnLoaded(MapConfig loadingMap)
        {
            // Builds only when all loads are done, the map that started them is still open, and
            // the map object exists.
            if (--loading == 0 && loadingMap == map && map != null && mapObject != null)
            {
                BuildMap();
            }
        }

        /// <summary>
        /// Makes the items, attaches the saved children to their parents, then shows their state.
        /// </summary>
        private void BuildMap()
        {
            // A saved archive takes precedence; the default items are used only when the map has
            // never been saved.
            SceneModel model = Singleton<SceneModel>.Instance;
            List<BaseItem> made = new List<BaseItem>();
            JSONNode saved = model.GetMapArchive(map.mapId);
            if (saved != null)
            {
                foreach (JSONNode node in saved.Children)
                {
                    AddIfMade(made, MakeItem(new ItemArchiveData(node)));
                }
            }
            else
            {
                // A default item may bring saved keys of its own ("archive"), such as a character's look.
                foreach (JSONNode node in map.items.Children)
                {
                    JSONObject archive = node.HasKey("archive") ? node["archive"].AsObject : new JSONObject();
                    archive[ItemArchiveData.ID] = node["id"].Value;
                    // Each default item takes a fresh index from the model.
                    archive[ItemArchiveData.INDEX] = model.NewIndex();
                    archive[ItemArchiveData.MAP_ID] = map.mapId;
                    archive[ItemArchiveData.LAYER] = node["layer"].AsInt;
                    // x and y are copied as text, and ItemArchiveData reads them back through
                    // ParseFloat.
                    archive[EncodeConst.ID_64] = node["x"].Value;
                    archive[EncodeConst.ID_65] = node["y"].Value;
                    AddIfMade(made, MakeItem(new ItemArchiveData(archive)));
                }
                // A default item may stand on another: "parent" is that one's place in the list.
                int i = 0;
                foreach (JSONNode node in map.items.Children)
                {
                    // "parent" counts from 1: for example, "parent": 2 means made[1], the second
                    // default item.
                    BaseItem parent = node.HasKey("parent") ? made[node["parent"].AsInt - 1] : null;
                    if (parent != null)
                    {
                        made[i].archiveData.parentIndex = parent.archiveData.index;
                        made[i].archiveData.depthType = parent.itemData.placeSortType;
                        // The config counts placeAttachType one below BaseItem.AttachType, hence
                        // the +1.
                        made[i].archiveData.attachType = parent.itemData.placeAttachType + 1;
                    }
                    i++;
                }
            }
            // Parents are found by index, so every item must already be made. The item keeps the
            // world position it was made at, and its archive's position is set to match.
            foreach (BaseItem item in made)
            {
                BaseItem parent = GetItemByIndex(item.archiveData.parentIndex);
                if (parent != null)
                {
                    Vector3 position = item.transform.position;
                    parent.AttachItem(item, (DepthType)item.archiveData.depthType, (BaseItem.AttachType)item.archiveData.attachType, false);
                    item.SetPosition(position.x, position.y);
                    item.SetArchiveDataPosition(position);
                }
            }
            // Depth is sorted only after all attachments, so that children sort under their
            // parents.
            SortLayers();
            foreach (BaseItem item in made)
            {
                // States are restored only once every item is attached and sorted.
                item.ResetState();
            }
            // A saved attached item comes back at its place on the part that holds it, wherever
            // its parent's restored state moved that part.
            foreach (BaseItem item in made)
            {
                // Only saved maps do this; default items keep the x and y from the map's list.
                if (saved != null && item.parentItem != null)
                {
                    item.SetLocalPosition(item.archiveData.localX, item.archiveData.localY);
                }
            }
            // Runs after the states are restored, so the sun's saved day or night state decides
            // the sky.
            InitSky();
            isReady = true;
            controller.OnSceneInitComplete(null);
        }

        /// <summary>
        /// The sun follows the camera over the map's width; the stars fill it and show at night,
        /// and the daylight is the sun's.
        /// </summary>
        private void InitSky()
        {
            SunItem sun = items.Find(item => item is SunItem) as SunItem;
            // A map without a sun counts as day.
            bool isSun = sun == null || sun.state == SunItem.State.Sun;
            foreach (BaseItem item in items)
            {
                if (item is SunItem)
                {
                    ((SunItem)item).InitWidth(map.halfWidth * 2);
                }
                else if (item is StarItem)
                {
                    ((StarItem)item).InitWidth(map.halfWidth * 2);
                    ((StarItem)item).InitStars();
                }
            }
            ChangeSunState(isSun);
            ChangeSunLight(isSun ? 1f : 0f);
            Singleton<CameraManager>.Instance.Move(0);
        }

        private static void AddIfMade(List<BaseItem> made, BaseItem item)
        {
            if (item != null)
            {
                made.Add(item);
            }
        }

        /// <summary>
        /// Makes one item from its prefab, with the item class that its config names, on its layer.
        /// </summary>
        private BaseItem MakeItem(ItemArchiveData data)
        {
            // Items whose config or prefab is missing, or whose prefab failed to load, are logged
            // and skipped, and this returns null.
            ItemData itemData = Singleton<SceneModel>.Instance.GetItemData(data.id);
            GameObject prefab = null;
            if (itemData == null || !prefabs.TryGetValue(itemData.prefab, out prefab) || prefab == null)
            {
                Trace.LogError("item cannot be made: " + data.id);
                return null;
            }
            // The class is looked up by name in Game.Component, so "TrashcanItem" gives
            // Game.Component.TrashcanItem; an empty script gives plain BaseItem.
            Type script = string.IsNullOrEmpty(itemData.script) ? typeof(BaseItem) : Type.GetType("Game.Component." + itemData.script);
            if (script == null)
            {
                Trace.LogError("item class not found: " + itemData.script);
                return null;
            }
            // An out-of-range layer is clamped: 5 becomes 2, and -1 becomes 0.
            data.layer = Mathf.Clamp(data.layer, 0, LAYER_NUM - 1);
            GameObject go = UnityEngine.Object.Instantiate(prefab, layers[data.layer]);
            go.name = data.id + "_" + data.index;
            // The item class is added as a component to the new object; it goes in front because
            // it is appended last to its layer list.
            BaseItem item = (BaseItem)go.AddComponent(script);
            items.Add(item);
            layerItems[data.layer].Add(item);
            // Init runs after the item is registered in both lists.
            item.Init(data);
            return item;
        }

        public int GetMapId()
        {
            // 0 means that no map is open.
            return map != null ? map.mapId : 0;
        }

        public float GetGroundY()
        {
            return map != null ? map.groundY : 0;
        }

        public List<BaseItem> GetItems()
        {
            return items;
        }

        /// <summary>
        /// Saves the open map's items; does nothing while no map is open.
        /// </summary>
        public void SaveMapArchive()
        {
            // Until BuildMap has finished, nothing is saved, so a half-built map cannot overwrite
            // the archive.
            if (map == null || !isReady)
            {
                return;
            }
            // Saved back to front, each item before the items attached to it, so that a restart
            // stacks them as they stand.
            List<BaseItem> order = new List<BaseItem>();
            // Layer 0 comes first. For example, a layer holding [A, B], with C attached to B,
            // saves as A, B, C; BuildMap then attaches each item after its parent exists.
            foreach (List<BaseItem> list in layerItems)
            {
                AddInDepthOrder(order, list);
            }
            JSONArray archive = new JSONArray();
            // Each item writes its own keys through PackData into one JSON object of the array.
            foreach (BaseItem item in order)
            {
                JSONObject obj = new JSONObject();
                item.PackData(obj);
                archive.Add(obj);
            }
            Singleton<SceneModel>.Instance.SetMapArchive(map.mapId, archive);
        }

        private static void AddInDepthOrder(List<BaseItem> order, List<BaseItem> list)
        {
            foreach (BaseItem item in list)
            {
                order.Add(item);
                AddInDepthOrder(order, item.childItems);
            }
        }

        public void StopGame()
        {
            // Every held item gets its TouchUp before the touches are dropped.
            ReleaseAllTouch();
        }

        public void ClearScene()
        {
            // Marks this map's archive containers as no longer having a scene.
            if (map != null)
            {
                SetSceneExist(map.mapId, false);
            }
            Singleton<LightManager>.Instance.CloseAllLamps();
            if (mapObject != null)
            {
                // Destroying the map object also destroys its layers and everything under them.
                UnityEngine.Object.Destroy(mapObject);
            }
            mapObject = null;
            map = null;
            isReady = false;
            // The prefab cache is kept for the next map; isLock is set again by the next InitMap.
            items.Clear();
            for (int i = 0; i < LAYER_NUM; i++)
            {
                layerItems[i].Clear();
                layers[i] = null;
            }
            touches.Clear();
            screenPoints.Clear();
        }

        private void SetSceneExist(int mapId, bool val)
        {
            // Every archive container of that map gets the flag, whether there is one or several.
            foreach (ArchiveContainerData data in Singleton<SceneModel>.Instance.archiveContainerData)
            {
                if (data.mapId == mapId)
                {
                    data.isSceneExist = val;
                }
            }
        }

        public void UnlockScene()
        {
            isLock = false;
        }

        #endregion

        #region 道具

        /// <summary>
        /// A new item at a point, on a layer, in front of the others there.
        /// </summary>
        public BaseItem CreateItem(string id, Vector3 position, int layer = 0)
        {
            // Without an open map, this returns null. It also returns null when MakeItem fails.
            if (map == null)
            {
                return null;
            }
            BaseItem item = MakeItem(new ItemArchiveData(id, Singleton<SceneModel>.Instance.NewIndex(), map.mapId, layer, position));
            if (item != null)
            {
                // New items are appended to their layer list, so sorting puts them in front.
                SortLayer(item.archiveData.layer);
                item.ResetState();
            }
            return item;
        }

        /// <summary>
        /// Replaces an item by a new one of another id, where it stood.
        /// </summary>
        public BaseItem ChangeItem(BaseItem item, string newId)
        {
            // The old item goes only if the new one was made, so an unknown id leaves it in place.
            BaseItem newItem = CreateItem(newId, item.transform.position, item.archiveData.layer);
            if (newItem != null)
            {
                RemoveItem(item);
            }
            return newItem;
        }

        public BaseItem GetItemById(string id)
        {
            // Returns the first match, or null.
            return items.Find(item => item.itemData.id == id);
        }

        public BaseItem GetItemByScriptType(int scriptType)
        {
            return items.Find(item => item.itemData.scriptType == scriptType);
        }

        public BaseItem GetItemByIndex(uint index)
        {
            // Index 0 never matches, since a parentIndex of 0 means no parent.
            return index == 0 ? null : items.Find(item => item.archiveData.index == index);
        }

        public void RemoveItemByIndex(uint index)
        {
            BaseItem item = GetItemByIndex(index);
            if (item != null)
            {
                RemoveItem(item);
            }
        }

        /// <summary>
        /// Takes an item, and the items attached to it, out of the scene.
        /// </summary>
        public void RemoveItem(BaseItem item)
        {
            // Released from its parent first, so the parent no longer lists it.
            if (item.parentItem != null)
            {
                item.parentItem.ReleaseAttachItem(item);
            }
            // A finger that held the item then scrolls the camera as if it were on the background.
            foreach (TouchEventData touch in touches.Values)
            {
                if (touch.selectItem == item)
                {
                    touch.selectItem = null;
                }
            }
            Forget(item);
            UnityEngine.Object.Destroy(item.gameObject);
        }

        private void Forget(BaseItem item)
        {
            // Recursive, so every item attached below goes from the lists too.
            items.Remove(item);
            // The item that made it is told, so its stock comes back.
            BaseItem creator = items.Find(other => other.archiveData.createIndexs.Contains(item.archiveData.index));
            if (creator != null)
            {
                creator.RemoveCreateItem(item);
            }
            RemoveFromLayer(item);
            foreach (BaseItem child in item.childItems)
            {
                Forget(child);
            }
        }

        /// <summary>
        /// Puts a free item on a scene layer, in front of the others there.
        /// </summary>
        public void AttachItemToLayer(BaseItem item, int layer)
        {
            // Does nothing without an open map.
            if (map == null)
            {
                return;
            }
            layer = Mathf.Clamp(layer, 0, LAYER_NUM - 1);
            // Removed from every layer list first, so the item is in at most one list.
            RemoveFromLayer(item);
            item.archiveData.layer = layer;
            item.SetParent(layers[layer]);
            layerItems[layer].Add(item);
            SortLayer(layer);
        }

        public void RemoveFromLayer(BaseItem item)
        {
            for (int i = 0; i < LAYER_NUM; i++)
            {
                layerItems[i].Remove(item);
            }
        }

        /// <summary>
        /// Brings a free item to the front of its layer.
        /// </summary>
        public void SortLayerItem(BaseItem item)
        {
            // Remove fails when the item is not in that list, and then nothing changes.
            int layer = item.archiveData.layer;
            if (layerItems[layer].Remove(item))
            {
                layerItems[layer].Add(item);
                SortLayer(layer);
            }
        }

        private void SortLayers()
        {
            for (int i = 0; i < LAYER_NUM; i++)
            {
                SortLayer(i);
            }
        }

        /// <summary>
        /// Later items of a layer stand in front: each ITEM_GAP closer than the one before.
        /// </summary>
        private void SortLayer(int layer)
        {
            // With ITEM_GAP g, the item at index 0 gets z = -g and index 2 gets -3g; the least z
            // is in front. Items being dragged keep their z.
            List<BaseItem> list = layerItems[layer];
            for (int i = 0; i < list.Count; i++)
            {
                if (!list[i].isDrag)
                {
                    list[i].transform.SetLocalZ(-(i + 1) * ZAxisConst.ITEM_GAP);
                    list[i].depthSystem.SortChildren();
                }
            }
        }

        #endregion

        #region 触摸

        public void CanTouch(bool val)
        {
            canTouch = val;
        }

        public void ReleaseAllTouch()
        {
            // Loops over a copy, so TouchUp can change the dictionary without breaking the loop.
            foreach (TouchEventData touch in new List<TouchEventData>(touches.Values))
            {
                if (touch.selectItem != null)
                {
                    touch.selectItem.TouchUp(touch);
                }
            }
            touches.Clear();
            screenPoints.Clear();
        }

        public void Update()
        {
            if (map == null || !isReady)
            {
                return;
            }
            // Stationary touches are ignored; only begin, move and end or cancel are handled.
            for (int i = 0; i < Input.touchCount; i++)
            {
                Touch touch = Input.GetTouch(i);
                Vector3 pos = Camera.main.ScreenToWorldPoint(touch.position);
                // z is reset so that the 2D overlap test and the distances are made in the item
                // plane.
                pos.z = 0;
                if (touch.phase == TouchPhase.Began)
                {
                    OnTouchBegan(touch.fingerId, pos);
                }
                else if (touch.phase == TouchPhase.Moved)
                {
                    OnTouchMoved(touch.fingerId, pos, touch.position);
                }
                else if (touch.phase == TouchPhase.Ended || touch.phase == TouchPhase.Canceled)
                {
                    OnTouchEnded(touch.fingerId, pos);
                }
            }
        }

        private void OnTouchBegan(int fingerId, Vector3 pos)
        {
            // While touch is off, no data is recorded, so later moves and ends of that finger are
            // also ignored.
            if (!canTouch)
            {
                return;
            }
            if (isLock)
            {
                // On a locked map, every new touch shows the lock mask again and does nothing
                // else.
                controller.SetLockMaskActive(true);
                return;
            }
            BaseItem item = GetFrontItem(pos);
            TouchEventData data = new TouchEventData(fingerId, pos, item);
            touches[fingerId] = data;
            // The starting screen point is the base for background scrolling.
            screenPoints[fingerId] = Camera.main.WorldToScreenPoint(pos);
            if (item != null)
            {
                item.TouchDown(data);
            }
        }

        private void OnTouchMoved(int fingerId, Vector3 pos, Vector2 screenPoint)
        {
            TouchEventData data;
            if (!touches.TryGetValue(fingerId, out data))
            {
                return;
            }
            data.curPos = pos;
            // Once the finger has gone more than 0.2 world units from the start, isMoved stays
            // true even if it comes back.
            if (Vector3.Distance(pos, data.startPos) > QUICK_TOUCH_DISTANCE)
            {
                data.isMoved = true;
            }
            if (data.selectItem != null)
            {
                data.selectItem.TouchMove(data);
            }
            else
            {
                // The background follows the finger: the camera goes the other way.
                float dx = pos.x - Camera.main.ScreenToWorldPoint(screenPoints[fingerId]).x;
                screenPoints[fingerId] = screenPoint;
                Singleton<CameraManager>.Instance.Move(-dx);
            }
        }

        private void OnTouchEnded(int fingerId, Vector3 pos)
        {
            TouchEventData data;
            if (!touches.TryGetValue(fingerId, out data))
            {
                return;
            }
            // The finger is forgotten before the item is told, so a background release only cleans
            // up.
            touches.Remove(fingerId);
            screenPoints.Remove(fingerId);
            data.curPos = pos;
            BaseItem item = data.selectItem;
            if (item == null)
            {
                return;
            }
            item.TouchUp(data);
            // TouchUp always comes first; QuicklyTouch follows only for a short, unmoved press.
            if (!data.isMoved && Time.time - data.startTime <= QUICK_TOUCH_TIME)
            {
                item.QuicklyTouch(data);
            }
        }

        /// <summary>
        /// The item whose collider is under the point and stands in front (least z).
        /// </summary>
        private BaseItem GetFrontItem(Vector3 pos)
        {
            BaseItem front = null;
            float frontZ = float.MaxValue;
            // Only colliders on BaseItem.ITEM_LAYER count. Each collider belongs to the nearest
            // BaseItem above it.
            foreach (Collider2D coll in Physics2D.OverlapPointAll(pos, 1 << BaseItem.ITEM_LAYER))
            {
                BaseItem item = coll.GetComponentInParent<BaseItem>();
                // items.Contains skips removed items whose objects Unity has not destroyed yet; on
                // equal z, the first one found wins.
                if (item != null && items.Contains(item) && coll.transform.position.z < frontZ)
                {
                    front = item;
                    frontZ = coll.transform.position.z;
                }
            }
            return front;
        }

        #endregion

        public void LateUpdate()
        {
        }

        public void OnCameraChange(float val)
        {
        }

        public void OpenLamp(uint index, float val)
        {
            // The item index passes through as the lamp's key.
            Singleton<LightManager>.Instance.OpenLamp(index, val);
        }

        public void CloseLamp(uint index)
        {
            Singleton<LightManager>.Instance.CloseLamp(index);
        }

        public void ChangeSunLight(float val)
        {
            // InitSky passes 1 for day and 0 for night.
            Singleton<LightManager>.Instance.SetSceneLight(val);
        }

        /// <summary>
        /// Day (true) hides the stars, night shows them.
        /// </summary>
        public void ChangeSunState(bool val)
        {
            // Only star items respond; others are left alone.
            foreach (BaseItem item in items)
            {
                if (item is StarItem)
                {
                    ((StarItem)item).SetStarVisible(!val);
                }
            }
        }
    }
}
