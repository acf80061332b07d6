/*
 * A dispenser that creates items on touch, up to createAmount, and shows its remaining stock by
 * turning on one of its State children. TouchDown creates a random item from createIds at the
 * touch point, attaches it and records it. It then hands the touch to the new item so it can be
 * dragged at once, and refreshes the display. RemoveCreateItem refreshes the display as well.
 */
using Game.Core;
using Game.Main.Model;
using Game.XH;
using SimpleJSON;
using UnityEngine;
namespace Game.Component
{
	public class ItemCreatorBItem : BaseItem
	{
		private Transform stateTrans;

		private int stateNum;

		private int step;

		public override void Init(ItemArchiveData data)
		{
			base.Init(data);
			stateTrans = model.Find("State");
			stateNum = stateTrans.childCount;
			// Gap between thresholds: createAmount 10 with 3 State children gives step 5 and
			// thresholds 0, 5 and 10.
			step = itemData.createAmount / (stateNum - 1);
		}

		public override void ResetState()
		{
			base.ResetState();
			UpdateState();
		}

		private void UpdateState()
		{
			// Items still available; createIndexs holds those already made.
			int count = itemData.createAmount - archiveData.createIndexs.Count;
			bool shown = false;
			for (int i = 0; i < stateNum; i++)
			{
				Transform child = stateTrans.GetChild(i);
				int threshold = i * step;
				child.name = threshold.ToString();
				// Shows the first child whose threshold is at least the count left: with
				// thresholds 0, 5, 10 and 3 left, child 1 (renamed "5") is shown.
				if (!shown && count <= threshold)
				{
					shown = true;
					child.SetObjectActive(true);
				}
				else
				{
					child.SetObjectActive(false);
				}
			}
		}

		public override void TouchDown(TouchEventData touchEventData)
		{
			base.TouchDown(touchEventData);
			if (itemData.createIds == null || archiveData.createIndexs.Count >= itemData.createAmount)
			{
				return;
			}
			BaseItem baseItem = Singleton<Game.Main.View.Scene>.Instance.CreateItem(itemData.createIds[Random.Range(0, itemData.createIds.Length)], touchEventData.curPos, 0);
			if (baseItem != null)
			{
				// The attach type is the configured value plus one.
				AttachItem(baseItem, (DepthType)itemData.placeSortType, (AttachType)(itemData.placeAttachType + 1), true);
				AddCreateItem(baseItem);
				touchEventData.selectItem = baseItem;
				touchEventData.selectItem.TouchDown(touchEventData);
				UpdateState();
			}
		}

		public override void RemoveCreateItem(BaseItem item)
		{
			base.RemoveCreateItem(item);
			UpdateState();
		}
	}
}
