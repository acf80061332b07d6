/*
 * Keeps one created item tied to itself and recreates it on reset when none is recorded. Init
 * takes the item id from the archive's stringParam. CheckState creates that item at the model
 * position and attaches it if createIndexs is empty. AttachItem records any item attached here and
 * its id. When itemData.state is 1, the item goes to this item's parent or to the item layer
 * instead. The id is saved under key "73".
 */
using Game.Core;
using Game.Main.Model;
using Game.XH;
using SimpleJSON;
using UnityEngine;
namespace Game.Component
{
	public class ItemCreatorCItem : BaseItem
	{
		private string createId = string.Empty;

		public override void Init(ItemArchiveData data)
		{
			base.Init(data);
			if (!string.IsNullOrEmpty(data.stringParam))
			{
				createId = data.stringParam;
			}
		}

		public override void ResetState()
		{
			base.ResetState();
			CheckState();
		}

		private void CheckState()
		{
			// Creates only when no created item is recorded, so a reset does not make a second
			// copy.
			if (!string.IsNullOrEmpty(createId) && archiveData.createIndexs.Count < 1)
			{
				BaseItem baseItem = Singleton<Game.Main.View.Scene>.Instance.CreateItem(createId, model.position, 0);
				if (baseItem != null)
				{
					AttachItem(baseItem, depthSystem.depthType, attachType, false);
				}
			}
		}

		public override bool AttachItem(BaseItem item, DepthType depthType, AttachType attachType, bool updatePosition)
		{
			if (item != null)
			{
				// State 1 records the item, then attaches it to the parent with a position update,
				// or straight to the item layer; any other layer logs an error and falls through
				// to the base attach below.
				if (itemData.state == 1)
				{
					AddCreateItem(item);
					createId = item.itemData.id;
					if (parentItem != null)
					{
						return parentItem.AttachItem(item, depthType, attachType, true);
					}
					if (archiveData.layer == (int)SceneLayerOrder.ITEM)
					{
						Singleton<Game.Main.View.Scene>.Instance.AttachItemToLayer(item, (int)SceneLayerOrder.ITEM);
						return true;
					}
					UnityEngine.Debug.LogError("物件层级不对");
				}
				else
				{
					bool attached = base.AttachItem(item, depthType, attachType, updatePosition);
					if (attached)
					{
						AddCreateItem(item);
						createId = item.itemData.id;
					}
					return attached;
				}
			}
			// Reached for a null item, and after the error log in state 1.
			return base.AttachItem(item, depthType, attachType, updatePosition);
		}

		public override void PackData(JSONObject obj)
		{
			base.PackData(obj);
			obj["73"] = createId;
		}
	}
}
