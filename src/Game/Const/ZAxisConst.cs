/*
 * Named depth values on the Z axis: item gaps from 0.00001 to 0.001, plus fixed depths for scene
 * layers (0, 5, 6), the storage box (-1) and dragged items (-5).
 */
using UnityEngine;

namespace Game.Const
{
	public class ZAxisConst
	{
		public const float ITEM_GAP = 0.001f;
		public const float ITEM_INSIDE_GAP = 0.00001f;
		public const float ITEM_INSIDE_EFC = 0.0004f;
		public const float ITEM_FRONT_GAP = 0.0005f;
		public const float ITEM_BACK_GAP = 0.0005f;
		public const float ITEM_WATER_GAP = 0.0007f;
        public const float DRAG_ITEM = -5f;
		public const float DRAG_ITEM_GAP = 0.001f;

		public const float SCENE_LAYER_Z = 0f;
		public const float SCENE_LAYER_TEXTURE_Z = 5f;
		public const float DIST_LAYER_Z = 6f;

		public const float STORAGE_BOX_Z = -1f;
	}
}
