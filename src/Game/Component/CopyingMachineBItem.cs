/*
 * Copies an item placed on the machine when tapped, up to itemData.createAmount copies tracked in
 * archiveData.createIndexs. A tap walks the attached items from first to last and copies the first
 * whose id appears in createIds. The copy is spawned at CreatePoint and dropped to the machine's
 * base height. AddCreateItem and RemoveCreateItem refresh the On/Off display, so removing a copy
 * frees a slot and re-enables the machine.
 */
using System;
using Game.Main.Model;
using Game.XH;
using Game.Core;
using Game.Const;
using Game.Main.View;
using Game.Manager;
using UnityEngine;

namespace Game.Component
{
	public class CopyingMachineBItem : BaseItem
	{
		public override void Init(ItemArchiveData data)
		{
			base.Init(data);
		}

		public override void ResetState()
		{
			base.ResetState();
			this.CheckState();
		}

		public void CheckState()
		{
			// With createAmount 3 and three recorded copies, Off shows and On hides.
			bool isFull = this.archiveData.createIndexs.Count >= this.itemData.createAmount;
			XHTransform.SetObjectActive(this.model.Find("Off"), isFull);
			XHTransform.SetObjectActive(this.model.Find("On"), !isFull);
		}

		public override void QuicklyTouch(TouchEventData touchEventData)
		{
			base.QuicklyTouch(touchEventData);
			if (this.archiveData.createIndexs.Count >= this.itemData.createAmount || this.childItems.Count < 1)
			{
				Singleton<AudioManager>.Instance.PlaySound("sound_error", 0);
				return;
			}
			// At most one copy per tap: the loop returns after the first match, even if creation
			// returned null.
			for (int i = 0; i < this.childItems.Count; i++)
			{
				if (this.CanCopy(this.childItems[i]))
				{
					BaseItem baseItem = Singleton<Scene>.Instance.CreateItem(this.childItems[i].itemData.id, this.model.Find("CreatePoint").position);
					if (baseItem != null)
					{
						this.AddCreateItem(baseItem);
						baseItem.DropDown(new Vector3(baseItem.transform.position.x, base.transform.position.y - 1E-05f), true);
						Singleton<AudioManager>.Instance.PlaySound("sound_take_photo", 0);
						Singleton<EffectManager>.Instance.ShowEffect(PathConst.EFFECT + "efc_explode_1", baseItem.transform.position + new Vector3(0f, 0.5f, -ZAxisConst.ITEM_INSIDE_EFC), 2f);
					}
					return;
				}
			}
			Singleton<AudioManager>.Instance.PlaySound("sound_error", 0);
		}

		/// <summary>
		/// False when createIds or the item is null; otherwise a linear search for the item's id.
		/// </summary>
		public bool CanCopy(BaseItem item)
		{
			if (this.itemData.createIds == null)
			{
				return false;
			}
			if (item == null)
			{
				return false;
			}
			for (int i = 0; i < this.itemData.createIds.Length; i++)
			{
				if (item.itemData.id == this.itemData.createIds[i])
				{
					return true;
				}
			}
			return false;
		}

		public override void AddCreateItem(BaseItem item)
		{
			base.AddCreateItem(item);
			this.CheckState();
		}

		public override void RemoveCreateItem(BaseItem item)
		{
			base.RemoveCreateItem(item);
			this.CheckState();
		}
	}
}
