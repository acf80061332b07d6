using System.Collections.Generic;
using Game.Core;
using Game.Manager;
using SimpleJSON;

namespace Game.Main.Model
{
    /// <summary>
    /// 场景数据: the config tables and the archive of every map.
    /// </summary>
    public class SceneModel : Singleton<SceneModel>
    {
        public List<MapConfig> mapConfig = new List<MapConfig>();
        public List<ArchiveContainerData> archiveContainerData = new List<ArchiveContainerData>();
        public bool isElevatorTransfer;
        public bool isFireEngine1Transfer;
        public bool isFireEngine2Transfer;
        public bool isSceneTransferTransfer;
        /// <summary>
        /// The saved items of each map, keyed by map id.
        /// </summary>
        private JSONObject archive = new JSONObject();

        /// <summary>
        /// Fills the tables from the parsed config.
        /// </summary>
        public void InitConfig(JSONNode config)
        {
            mapConfig.Clear();
            archiveContainerData.Clear();
            foreach (JSONNode node in config["maps"].Children)
            {
                MapConfig map = new MapConfig(node);
                mapConfig.Add(map);
                archiveContainerData.Add(new ArchiveContainerData(map.mapId));
            }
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
    }
}
