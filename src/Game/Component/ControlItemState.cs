/*
 * Acts as a push button that changes another scene item. scriptParams holds "type,id". A tap looks
 * up the item with that id once and caches it, and for type 1 (CLICK_SHOW) calls its ChangeState.
 * BtnDown is shown while pressed and hidden on release.
 */
using System;
using Game.Main.Model;
using Game.XH;
using Game.Core;
using Game.Main.View;
using Game.Manager;
using UnityEngine;

namespace Game.Component
{
	public class ControlItemState : BaseItem
	{
		public override void Init(ItemArchiveData data)
		{
			base.Init(data);
			string[] parts = this.itemData.scriptParams.Split(',');
			// Any other shape, such as "1" or "1,a,b", leaves itemType Null and itemId null, so
			// every tap only logs an error.
			if (parts.Length == 2)
			{
				this.itemType = (ItemType)int.Parse(parts[0]);
				this.itemId = parts[1];
			}
			this.btnDown = this.model.Find("BtnDown");
		}

		public override void TouchDown(TouchEventData touchEventData)
		{
			base.TouchDown(touchEventData);
			XHTransform.SetObjectActive(this.btnDown, true);
		}

		public override void QuicklyTouch(TouchEventData touchEventData)
		{
			base.QuicklyTouch(touchEventData);
			this.ChangeItemState();
			Singleton<AudioManager>.Instance.PlaySound("sound_btn_1", 0);
		}

		private bool ChangeItemState()
		{
			if (this.itemType == ItemType.Null || string.IsNullOrEmpty(this.itemId))
			{
				Debug.LogError("配置错误");
				return false;
			}
			if (this.targetItem == null)
			{
				// A failed lookup leaves targetItem null and is retried on the next tap.
				this.targetItem = Singleton<Scene>.Instance.GetItemById(this.itemId);
			}
			if (this.targetItem != null && this.itemType == ItemType.CLICK_SHOW)
			{
				ClickShowItem clickShowItem = (ClickShowItem)this.targetItem;
				clickShowItem.ChangeState();
			}
			return false;
		}

		public override void TouchUp(TouchEventData touchEventData)
		{
			base.TouchUp(touchEventData);
			XHTransform.SetObjectActive(this.btnDown, false);
		}

		private ItemType itemType;

		private string itemId;

		private Transform btnDown;

		private BaseItem targetItem;

		private enum ItemType
		{
			Null,
			CLICK_SHOW = 1
		}
	}
}
