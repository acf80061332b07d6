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
        public List<MapConfig> mapConfig = new List<MapConfig>();
        public List<ArchiveContainerData> archiveContainerData = new List<ArchiveContainerData>();
        public bool isElevatorTransfer;
        public bool isFireEngine1Transfer;
        public bool isFireEngine2Transfer;
        public bool isSceneTransferTransfer;
        private Dictionary<string, ItemData> itemDatas = new Dictionary<string, ItemData>();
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
        }

        public ItemData GetItemData(string id)
        {
            ItemData data;
            itemDatas.TryGetValue(id, out data);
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
