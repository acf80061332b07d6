using Game.Component;
using UnityEngine;

namespace Game.Main.Model
{
    /// <summary>
    /// 触摸数据: one finger's touch, in world coordinates, and the item it took.
    /// </summary>
    public class TouchEventData
    {
        public int fingerId;
        public Vector3 curPos;
        public Vector3 startPos;
        public BaseItem selectItem;
        public float startTime;
        public bool isMoved;

        public TouchEventData(int fingerId, Vector3 pos, BaseItem selectItem)
        {
            this.fingerId = fingerId;
            curPos = pos;
            startPos = pos;
            this.selectItem = selectItem;
            startTime = Time.time;
        }
    }
}
