/*
 * Turns items dropped on the packer into boxed items after a short delay. AttachItem queues each
 * attached non-package item, optionally only when it lands within ±range of PackPoint on the x
 * axis. LateUpdate ages the queue, and after 0.6 s it creates a box from the item's own packIds,
 * or otherwise the packer's createIds. It then moves the item from the packer into the box with
 * AttachType.Pack and plays sound and effects. ReleaseAttachItem removes an item's queue entry, so
 * items taken off the packer early are never boxed.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Globalization;
using Game.Manager;
using Game.Const;
using Game.Utils;
using Game.Core;
using Game.Main.Model;
using Game.Main.View;

namespace Game.Component
{
	public class PackerItem : BaseItem
	{
		private Transform packPoint;
		private float range;

		List<WaitPackItem> waitPackItems = new List<WaitPackItem>();

		public override void Init (ItemArchiveData data)
		{
			base.Init (data);

			packPoint = model.Find ("PackPoint");
			if (packPoint != null)
			{
				// The half-width of the accepting zone, read as an invariant-culture float from
				// scriptParams; it is only parsed, and only used, when PackPoint exists.
				range = float.Parse (itemData.scriptParams, CultureInfo.InvariantCulture);
			}

			if (itemData.createIds == null)
			{
				Debug.LogError ("打包机未配置包装盒物件" + itemData.id);
			}
		}

		override protected void LateUpdate()
		{
			// Without configured boxes the queue is never processed.
			if (itemData.createIds == null)
			{
				return;
			}

			// Walks backwards because entries are removed during the loop.
			for (int i = waitPackItems.Count - 1; i >= 0; i--)
			{
				WaitPackItem item = waitPackItems [i];
				item.time += Time.deltaTime;

				if (item.time > 0.6f)
				{
					if (item.item.attachType != AttachType.Pack)
					{
						BaseItem packingBox = null;
						if (item.item.itemData.packIds != null)
						{
							packingBox = Singleton<Scene>.Instance.CreateItem (item.item.itemData.packIds [Random.Range (0, item.item.itemData.packIds.Length)],
								item.item.transform.position, 0);
						}
						else
						{
							packingBox = Singleton<Scene>.Instance.CreateItem (itemData.createIds [Random.Range (0, itemData.createIds.Length)],
								item.item.transform.position, 0);
						}

						if (packingBox != null)
						{
							// Releasing removes this entry from waitPackItems, so the loop
							// continues to i-1 instead of calling RemoveAt. Entries whose item is
							// already packed, or whose box could not be created, fall through and
							// are removed below.
							ReleaseAttachItem (item.item);
							packingBox.AttachItem (item.item, DepthType.Back, AttachType.Pack, false);
							packingBox.DropDown (item.item.transform.position, true);

							Singleton<AudioManager>.Instance.PlaySound ("sound_explode", 0);
							Singleton<EffectManager>.Instance.ShowEffect (PathConst.EFFECT + "efc_explode_1", packingBox.transform.position + new Vector3 (0, 0.4f, -ZAxisConst.ITEM_INSIDE_EFC), 1);	
							Singleton<EffectManager>.Instance.ShowEffect (PathConst.EFFECT + "efc_blink_1", packingBox.transform.position + new Vector3 (0, 0.4f, -ZAxisConst.ITEM_INSIDE_EFC), 3);
							continue;
						}
					}

					waitPackItems.RemoveAt (i);
				}
			}
		}

		public override bool AttachItem (BaseItem item, DepthType depthType, AttachType attachType, bool updatePosition)
		{
			bool result = base.AttachItem (item, depthType, attachType, updatePosition);
			if (result && item.itemData.scriptType != ItemScriptType.Package)
			{
				if (packPoint != null)
				{
					// Items outside the zone stay attached but aren't queued; with PackPoint at
					// x=2 and range 1.5, only x in 0.5..3.5 qualifies.
					if (item.transform.position.x < packPoint.position.x - range || item.transform.position.x > packPoint.position.x + range)
					{
						return result;
					}
				}
				// Prevents a second entry, and a second timer, when the same item is attached
				// again.
				if (!IsContainsItem(item))
				{
					waitPackItems.Add (new WaitPackItem (item, 0));
				}
			}

			return result;
		}

		override public void ReleaseAttachItem (BaseItem item)
		{
			for (int i = 0; i < waitPackItems.Count; i++)
			{
				if (waitPackItems [i].item == item)
				{
					waitPackItems.RemoveAt (i);
					break;
				}
			}
				
			base.ReleaseAttachItem (item);
		}

		public bool IsContainsItem(BaseItem item)
		{
			for (int i = 0; i < waitPackItems.Count; i++)
			{
				if (waitPackItems [i].item == item)
				{
					return true;
				}
			}

			return false;
		}
	}

	/// <summary>
	/// A queued item and the seconds since it was queued.
	/// </summary>
	public class WaitPackItem
	{
		public BaseItem item;
		public float time;

		public WaitPackItem(BaseItem item, float time)
		{
			this.item = item;
			this.time = time;
		}
	}
}
