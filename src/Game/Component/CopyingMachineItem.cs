/*
 * Copies an item placed on the machine, but only when the tap lands on the BtnConfirm child, up to
 * createAmount copies counted in createIndexs. Init puts that button on layer 15 so the raycast in
 * QuicklyTouch, masked to layer 15 (32768 is 1 << 15), can find it. Attached items are scanned
 * last to first, and the first with an id in createIds is copied at CreatePoint. The Error/Normal
 * display follows the copy count.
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
	public class CopyingMachineItem : BaseItem
	{
		public override void Init(ItemArchiveData data)
		{
			base.Init(data);
			this.btnConfrim = this.model.Find("BtnConfirm");
			this.btnConfrim.gameObject.layer = 15;
		}

		public override void ResetState()
		{
			base.ResetState();
			this.CheckState();
		}

		public void CheckState()
		{
			// Full when the recorded copies reach createAmount; for example, 2 of 2 shows Error.
			if (this.archiveData.createIndexs.Count >= this.itemData.createAmount)
			{
				XHTransform.SetObjectActive(this.model.Find("Error"), true);
				XHTransform.SetObjectActive(this.model.Find("Normal"), false);
			}
			else
			{
				XHTransform.SetObjectActive(this.model.Find("Error"), false);
				XHTransform.SetObjectActive(this.model.Find("Normal"), true);
			}
		}

		public override void QuicklyTouch(TouchEventData touchEventData)
		{
			base.QuicklyTouch(touchEventData);
			if (this.archiveData.createIndexs.Count >= this.itemData.createAmount || this.childItems.Count < 1)
			{
				Singleton<AudioManager>.Instance.PlaySound("sound_error", 0);
				return;
			}
			// A zero direction makes RaycastAll a point test at the touch position; a tap that
			// misses the button does nothing and plays no sound.
			RaycastHit2D[] hits = Physics2D.RaycastAll(touchEventData.curPos, Vector2.zero, 15f, 32768);
			for (int i = 0; i < hits.Length; i++)
			{
				if (hits[i].collider != null && hits[i].collider.transform == this.btnConfrim)
				{
					// Scanning from the end means the last matching entry in childItems is the one
					// copied.
					for (int j = this.childItems.Count - 1; j >= 0; j--)
					{
						if (this.CanCopy(this.childItems[j]))
						{
							BaseItem baseItem = Singleton<Scene>.Instance.CreateItem(this.childItems[j].itemData.id, this.model.Find("CreatePoint").position);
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
					return;
				}
			}
		}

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

		private Transform btnConfrim;
	}
}
