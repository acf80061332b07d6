using SimpleJSON;

namespace Game.Main.Model
{
    /// <summary>
    /// One map of the config: its id, the prefab of its background, whether it is locked until
    /// the game is bought, and its default items.
    /// </summary>
    public class MapConfig
    {
        public int mapId;
        public string prefab;
        public bool isLock;
        public JSONNode items;

        public MapConfig(JSONNode node)
        {
            mapId = node["id"].AsInt;
            prefab = node["prefab"].Value;
            isLock = node["lock"].AsBool;
            items = node["items"];
        }
    }
}
