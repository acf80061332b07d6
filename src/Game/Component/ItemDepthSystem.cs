using Game.Const;
using Game.Main.Model;
using Game.XH;

namespace Game.Component
{
    /// <summary>
    /// 深度系统: the z of an item's attached items. Against its parent an item sits inside it (Child),
    /// in front of its front mask (Front), further in front (Ahead) or behind it (Back); among
    /// its siblings the later one is in front.
    /// </summary>
    public class ItemDepthSystem
    {
        public const float FRONT_THICKNESS = 0.0002f;

        private BaseItem item;
        public DepthType depthType;
        /// <summary>
        /// How far the front mask stands before the model.
        /// </summary>
        public float frontThickness = FRONT_THICKNESS;

        public ItemDepthSystem(BaseItem item)
        {
            this.item = item;
        }

        /// <summary>
        /// Brings the item to the front of the items beside it, on its layer or on its parent.
        /// </summary>
        public void SortBaseNode()
        {
            if (item.parentItem != null)
            {
                item.parentItem.childItems.Remove(item);
                item.parentItem.childItems.Add(item);
                item.parentItem.depthSystem.SortChildren();
            }
            else
            {
                Main.View.Scene.Instance.SortLayerItem(item);
            }
        }

        /// <summary>
        /// Sets the z of the front mask and of every attached item, and theirs in turn.
        /// </summary>
        public void SortChildren()
        {
            XHTransform.SetLocalZ(item.frontMask, -frontThickness);
            XHTransform.SetLocalZ(item.backMask, ZAxisConst.ITEM_BACK_GAP);
            float z = item.transform.position.z;
            for (int i = 0; i < item.childItems.Count; i++)
            {
                BaseItem child = item.childItems[i];
                float step = ZAxisConst.ITEM_INSIDE_GAP * (i + 1);
                switch (child.depthSystem.depthType)
                {
                    case DepthType.Child:
                        child.transform.SetZ(z - step);
                        break;
                    case DepthType.Front:
                        child.transform.SetZ(z - frontThickness - step);
                        break;
                    case DepthType.Ahead:
                        child.transform.SetZ(z - ZAxisConst.ITEM_FRONT_GAP - step);
                        break;
                    case DepthType.Back:
                        child.transform.SetZ(z + ZAxisConst.ITEM_BACK_GAP - step);
                        break;
                }
                child.depthSystem.SortChildren();
            }
        }
    }
}
