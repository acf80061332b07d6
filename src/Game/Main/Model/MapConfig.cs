using SimpleJSON;

namespace Game.Main.Model
{
    /// <summary>
    /// One map of the config: its id, the prefab of its background, whether it is locked until
    /// the game is bought, its half width and floor line, and its default items (id, x, y, and
    /// optionally the scene layer).
    /// </summary>
    public class MapConfig
    {
        public int mapId;
        public string prefab;
        public bool isLock;
        public float halfWidth;
        public float groundY;
        public JSONNode items;

        public MapConfig(JSONNode node)
        {
            mapId = node["id"].AsInt;
            prefab = node["prefab"].Value;
            isLock = node["lock"].AsBool;
            halfWidth = node["halfWidth"].AsFloat;
            groundY = node["groundY"].AsFloat;
            items = node["items"];
        }
    }
}
