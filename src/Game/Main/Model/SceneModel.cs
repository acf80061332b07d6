using System.Collections.Generic;
using Game.Core;
using Game.Manager;
using SimpleJSON;

namespace Game.Main.Model
{
    /// <summary>
    /// 场景数据: the config tables and the archive of every map. The archive is one JSON object:
    /// "index" is the last item index given out, "maps" holds each map's saved items by map id.
    /// </summary>
    public class SceneModel : Singleton<SceneModel>
    {
        /// <summary>
        /// itemData.type of adult tops and pants items.
        /// </summary>
        public const int TOPS_TYPE = 4;
        public const int PANTS_TYPE = 5;

        public List<MapConfig> mapConfig = new List<MapConfig>();
        public List<ArchiveContainerData> archiveContainerData = new List<ArchiveContainerData>();
        public bool isElevatorTransfer;
        public bool isFireEngine1Transfer;
        public bool isFireEngine2Transfer;
        public bool isSceneTransferTransfer;
        private Dictionary<string, ItemData> itemDatas = new Dictionary<string, ItemData>();
        private Dictionary<string, BodyData> bodyDatas = new Dictionary<string, BodyData>();
        private Dictionary<string, TopsData> topsDatas = new Dictionary<string, TopsData>();
        private Dictionary<string, PantsData> pantsDatas = new Dictionary<string, PantsData>();
        private Dictionary<int, ShoesData> shoesDatas = new Dictionary<int, ShoesData>();
        private JSONObject archive = new JSONObject();

        /// <summary>
        /// Fills the tables from the parsed config.
        /// </summary>
        public void InitConfig(JSONNode config)
        {
            mapConfig.Clear();
            archiveContainerData.Clear();
            itemDatas.Clear();
            foreach (JSONNode node in config["maps"].Children)
            {
                MapConfig map = new MapConfig(node);
                mapConfig.Add(map);
                archiveContainerData.Add(new ArchiveContainerData(map.mapId));
            }
            foreach (JSONNode node in config["items"].Children)
            {
                ItemData data = new ItemData(node);
                itemDatas[data.id] = data;
            }
            // The character's tables; body, tops and pants entries are named "child_"+name for
            // children.
            foreach (JSONNode node in config["bodies"].Children)
            {
                bodyDatas[node["name"].Value] = new BodyData(node);
            }
            foreach (JSONNode node in config["tops"].Children)
            {
                topsDatas[node["name"].Value] = new TopsData(node);
            }
            foreach (JSONNode node in config["pants"].Children)
            {
                pantsDatas[node["name"].Value] = new PantsData(node);
            }
            foreach (JSONNode node in config["shoes"].Children)
            {
                shoesDatas[node["id"].AsInt] = new ShoesData(node);
            }
        }

        public BodyData GetBodyData(string name)
        {
            return Find(bodyDatas, name);
        }

        public TopsData GetTopsData(string name)
        {
            return Find(topsDatas, name);
        }

        public PantsData GetPantsData(string name)
        {
            return Find(pantsDatas, name);
        }

        public ShoesData GetShoesData(int id)
        {
            return Find(shoesDatas, id);
        }

        /// <summary>
        /// The adult top item (type 4) of that tops id.
        /// </summary>
        public ItemData GetClothingDataByTopsId(int topsId)
        {
            return FindItemData(data => data.type == TOPS_TYPE && data.script == "ClothingItem" && data.topsId == topsId);
        }

        /// <summary>
        /// The child outfit item of that tops id.
        /// </summary>
        public ItemData GetChildClothingDataByTopsId(int topsId)
        {
            return FindItemData(data => data.script == "ChildClothingItem" && data.topsId == topsId);
        }

        /// <summary>
        /// The pants item (type 5) of that pants id.
        /// </summary>
        public ItemData GetItemDataByPantsId(int pantsId)
        {
            return FindItemData(data => data.type == PANTS_TYPE && data.pantsId == pantsId);
        }

        /// <summary>
        /// The shoes item of that shoes id; none for 0, no shoes.
        /// </summary>
        public ItemData GetItemDataByShoesId(int shoesId)
        {
            return shoesId == 0 ? null : FindItemData(data => data.shoesId == shoesId);
        }

        private ItemData FindItemData(System.Predicate<ItemData> match)
        {
            foreach (ItemData data in itemDatas.Values)
            {
                if (match(data))
                {
                    return data;
                }
            }
            return null;
        }

        public ItemData GetItemData(string id)
        {
            return Find(itemDatas, id);
        }

        private static T Find<TKey, T>(Dictionary<TKey, T> table, TKey key) where T : class
        {
            T data;
            table.TryGetValue(key, out data);
            return data;
        }

        public IEnumerable<ItemData> GetItemDatas()
        {
            return itemDatas.Values;
        }

        /// <summary>
        /// Reads the archive that SaveManager keeps.
        /// </summary>
        public void LoadArchiveData()
        {
            string text = Singleton<SaveManager>.Instance.Archive;
            archive = string.IsNullOrEmpty(text) ? new JSONObject() : JSON.Parse(text).AsObject;
        }

        /// <summary>
        /// Empties the archive of every map and saves the empty archive.
        /// </summary>
        public void ResetArchiveData()
        {
            archive = new JSONObject();
            Singleton<SaveManager>.Instance.Archive = archive.ToString();
        }

        /// <summary>
        /// A new item index, never given out before.
        /// </summary>
        public uint NewIndex()
        {
            uint index = archive["index"].AsUInt + 1;
            archive["index"] = index;
            return index;
        }

        /// <summary>
        /// The saved items of a map, or null when it was never saved.
        /// </summary>
        public JSONNode GetMapArchive(int mapId)
        {
            JSONNode maps = archive["maps"];
            return maps.HasKey(mapId.ToString()) ? maps[mapId.ToString()] : null;
        }

        public void SetMapArchive(int mapId, JSONArray items)
        {
            if (!archive.HasKey("maps"))
            {
                archive["maps"] = new JSONObject();
            }
            archive["maps"][mapId.ToString()] = items;
            Singleton<SaveManager>.Instance.Archive = archive.ToString();
        }
    }
}
