/*
 * An infusion stand that holds one bag (script type 160) and feeds it to a bracelet. Init makes
 * the Pipe child a component trigger of type InfusionBagBox. A bag finds that trigger in its
 * CheckColls and answers by calling ChangeInfusionBag. Attaching a bag turns off its colliders and
 * keeps it so MinusBagFill can drain it, and releasing it turns them back on. SetLayer finds the
 * bracelet by the id in scriptParams and lets it attach only when the stand is not on layer 9.
 */
using Game.Core;
using Game.Const;
using Game.Main.Model;
using Game.Manager;
using Game.XH;
using SimpleJSON;
using UnityEngine;
namespace Game.Component
{
	public class InfusionSupportItem : BaseItem
	{
		private InfusionBraceletItem braceletItem;

		private InfusionBagItem bagItem;

		public override void Init(ItemArchiveData data)
		{
			base.Init(data);
			Transform pipe = model.Find("Pipe");
			InitComponentTrigger(pipe.gameObject, ItemComponentTrigger.Type.InfusionBagBox);
		}

		protected void InitComponentTrigger(GameObject obj, ItemComponentTrigger.Type type)
		{
			// Puts the object on the component-trigger layer and tags it with owner and type; no
			// callbacks are given, so other items recognise it only by these two fields.
			obj.layer = (int)SceneLayerOrder.COMPONENT_TRIGGER;
			ItemComponentTrigger itemComponentTrigger = obj.AddComponent<ItemComponentTrigger>();
			itemComponentTrigger.Init(this, type, null, null, null);
		}

		public override bool AttachItem(BaseItem item, DepthType depthType, AttachType attachType, bool updatePosition)
		{
			bool attached = base.AttachItem(item, depthType, attachType, updatePosition);
			if (attached && item.itemData.scriptType == 160)
			{
				// Turns off the held bag's colliders; SetChildsColliderEnabled skips type 160
				// children, so they stay off.
				item.SetAllCollidersEnabled(false);
				bagItem = (InfusionBagItem)item;
			}
			return attached;
		}

		public override void ReleaseAttachItem(BaseItem item)
		{
			base.ReleaseAttachItem(item);
			if (item != null && item.itemData.scriptType == 160)
			{
				item.SetAllCollidersEnabled(true);
				// Clears the kept bag only when the released item is that same bag.
				if (bagItem == item)
				{
					bagItem = null;
				}
			}
		}

		public bool ChangeInfusionBag(BaseItem item)
		{
			BaseItem infusionBag = GetInfusionBag();
			// Any bag already held is released and dropped to the stand's own height at its x and
			// z, then the new bag is attached at the place point; returns false if that attach
			// fails.
			if (infusionBag != null)
			{
				ReleaseAttachItem(infusionBag);
				infusionBag.DropDown(new Vector3(infusionBag.transform.position.x, base.transform.position.y, infusionBag.transform.position.z), false);
			}
			if (AttachItem(item, DepthType.Front, AttachType.PlacePoint, true))
			{
				Singleton<AudioManager>.Instance.PlaySound("sound_explode", 0);
				Singleton<Game.Manager.EffectManager>.Instance.ShowEffect(PathConst.EFFECT + "efc_explode_1", item.transform.position + new Vector3(0f, 0.4f, -ZAxisConst.ITEM_INSIDE_EFC), 2f);
				Singleton<Game.Manager.EffectManager>.Instance.ShowEffect(PathConst.EFFECT + "efc_blink_1", item.transform.position + new Vector3(0f, 0.4f, -ZAxisConst.ITEM_INSIDE_EFC), 3f);
				return true;
			}
			return false;
		}

		private BaseItem GetInfusionBag()
		{
			int i = 0;
			for (int count = childItems.Count; i < count; i++)
			{
				if (childItems[i].itemData.scriptType == 160)
				{
					return childItems[i];
				}
			}
			return null;
		}

		public void MinusBagFill(float val)
		{
			if (bagItem != null)
			{
				bagItem.MinusFillAmount(val);
			}
		}

		public override void SetLayer(int layer, int mapId)
		{
			base.SetLayer(layer, mapId);
			if (braceletItem == null)
			{
				// Looked up once from the id in scriptParams and cached.
				BaseItem itemById = Singleton<Game.Main.View.Scene>.Instance.GetItemById(itemData.scriptParams);
				if (itemById != null)
				{
					braceletItem = (InfusionBraceletItem)itemById;
				}
			}
			if (braceletItem != null)
			{
				// On layer 9 the bracelet may not attach, and is sent back if it is on a
				// character.
				if (layer == 9)
				{
					braceletItem.SetCanAttach(false);
				}
				else
				{
					braceletItem.SetCanAttach(true);
				}
			}
		}

		public override void SetChildsColliderEnabled(bool val)
		{
			int i = 0;
			for (int count = childItems.Count; i < count; i++)
			{
				BaseItem baseItem = childItems[i];
				if (baseItem != null && baseItem.itemData.scriptType != 160)
				{
					baseItem.SetAllCollidersEnabled(val);
				}
			}
		}
	}
}
