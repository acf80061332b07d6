/*
 * Keeps a box stocked. Whenever it holds no items and fewer than createAmount have been made, it
 * spawns a random id from createIds at CreatePoint (or at its own position), attaches it and
 * records it. Refilling runs on ResetState, after a child is released and after a created item is
 * removed.
 */
using System;
using Game.Main.Model;
using Game.Core;
using Game.Main.View;
using UnityEngine;

namespace Game.Component
{
	public class CreateItemBoxItem : BaseItem
	{
		public override void Init(ItemArchiveData data)
		{
			base.Init(data);
		}

		public override void ResetState()
		{
			base.ResetState();
			this.CreateItem(false);
		}

		private void CreateItem(bool needSort = false)
		{
			if (this.childItems.Count <= 0 && this.itemData.createIds != null && this.archiveData.createIndexs.Count < this.itemData.createAmount)
			{
				Transform createPoint = this.model.Find("CreatePoint");
				Vector3 position;
				if (createPoint != null)
				{
					position = createPoint.position;
				}
				else
				{
					position = transform.position;
				}
				// Random.Range with int bounds excludes the upper bound, so every createIds index
				// can be picked.
				BaseItem baseItem = Singleton<Scene>.Instance.CreateItem(this.itemData.createIds[UnityEngine.Random.Range(0, this.itemData.createIds.Length)], position);
				if (baseItem != null)
				{
					this.AttachItem(baseItem, (DepthType)this.itemData.placeSortType, (AttachType)(this.itemData.placeAttachType + 1), true);
					baseItem.ResetAngle();
					// Depth resorting runs only for refills during play, not from ResetState.
					if (needSort)
					{
						baseItem.depthSystem.SortBaseNode();
					}
					this.AddCreateItem(baseItem);
				}
			}
		}

		public override void ReleaseAttachItem(BaseItem item)
		{
			base.ReleaseAttachItem(item);
			this.CreateItem(true);
		}

		public override void RemoveCreateItem(BaseItem item)
		{
			base.RemoveCreateItem(item);
			this.CreateItem(true);
		}
	}
}
