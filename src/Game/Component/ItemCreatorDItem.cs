/*
 * Creates one random item at its CreatePoint the first time it initialises in State1. It then
 * switches to State2 and saves that state under key "33", so later loads do not create again.
 */
using Game.Core;
using Game.Main.Model;
using Game.XH;
using SimpleJSON;
using UnityEngine;
namespace Game.Component
{
	public class ItemCreatorDItem : BaseItem
	{
		private enum State
		{
			State1,
			State2
		}

		private State state;

		public override void Init(ItemArchiveData data)
		{
			base.Init(data);
			state = (State)data.state;
			CheckState();
		}

		private void CheckState()
		{
			// With no createIds the state stays State1 and nothing is created.
			if (state == State.State1 && itemData.createIds != null)
			{
				Transform createPoint = model.Find("CreatePoint");
				BaseItem baseItem = Singleton<Game.Main.View.Scene>.Instance.CreateItem(itemData.createIds[Random.Range(0, itemData.createIds.Length)], createPoint.position, 0);
				if (baseItem != null)
				{
					AttachItem(baseItem, (DepthType)itemData.placeSortType, (AttachType)(itemData.placeAttachType + 1), false);
				}
				state = State.State2;
			}
		}

		public override void PackData(JSONObject obj)
		{
			base.PackData(obj);
			obj["33"] = (int)state;
		}
	}
}
