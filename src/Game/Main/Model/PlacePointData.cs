using UnityEngine;

namespace Game.Main.Model
{
    /// <summary>
    /// 放置点: whether a platform was found, the point on it, and the item it belongs to.
    /// </summary>
    public class PlacePointData
    {
        public bool result;
        public Vector2 position;
        public Game.Component.BaseItem item;
    }
}
