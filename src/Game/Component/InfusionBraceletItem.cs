/*
 * An infusion bracelet on a rope that can be attached to a character. When it is attached to a
 * character it starts a linked ECG item. If its place item sits on a support of script type 159,
 * it also cures the character, keeps that support and drains its bag every frame. The support
 * calls SetCanAttach to block attaching and send the bracelet back. Releasing it, or letting go of
 * it away from a character, returns it.
 */
using Game.Core;
using Game.Main.Model;
using Game.XH;
using SimpleJSON;
using UnityEngine;
namespace Game.Component
{
	public class InfusionBraceletItem : HadRopeItem
	{
		private bool canAttach = true;

		private bool attachToCharacter;

		private InfusionSupportItem support;

		private OperationECGItem ecg;

		public override void Init(ItemArchiveData data)
		{
			base.Init(data);
		}

		protected override void LateUpdate()
		{
			base.LateUpdate();
			UpdatePutBackAnim();
			if (attachToCharacter && support != null)
			{
				// Requests 0.1 per second; the bag halves that, so a full bag lasts 20 seconds.
				support.MinusBagFill(Time.deltaTime / 10f);
			}
		}

		public override void ResetState()
		{
			base.ResetState();
			InitPlaceItem();
		}

		public void SetCanAttach(bool val)
		{
			canAttach = val;
			// Turning attachment off while on a character puts the bracelet back on its place
			// item.
			if (!canAttach && parentItem is CharacterItem)
			{
				PutBackPlaceItem();
			}
		}

		protected override void CheckColls()
		{
			if (canAttach)
			{
				base.CheckColls();
			}
		}

		public override void OnAttachItemComplete(bool updatePosition)
		{
			base.OnAttachItemComplete(updatePosition);
			if (parentItem is CharacterItem)
			{
				attachToCharacter = true;
				SetECGRunning(true);
				if (placeItem != null && placeItem.parentItem != null && placeItem.parentItem.itemData.scriptType == 159)
				{
					((CharacterItem)parentItem).Cure();
					support = (InfusionSupportItem)placeItem.parentItem;
					Singleton<Game.Manager.AudioManager>.Instance.PlaySound("sound_embed", 0);
				}
			}
		}

		public override void OnReleaseAttachItem(BaseItem oldParent)
		{
			base.OnReleaseAttachItem(oldParent);
			attachToCharacter = false;
			SetECGRunning(false);
		}

		private void SetECGRunning(bool val)
		{
			// The ECG item is found by the first id in parmsVal and cached; if it is not found,
			// the next call looks again.
			if (ecg == null && itemData.parmsVal != null)
			{
				BaseItem itemById = Singleton<Game.Main.View.Scene>.Instance.GetItemById(itemData.parmsVal[0]);
				if (itemById != null)
				{
					ecg = (OperationECGItem)itemById;
				}
			}
			if (ecg != null)
			{
				ecg.IsRunning(val);
			}
		}

		public override void TouchUp(TouchEventData touchEventData)
		{
			base.TouchUp(touchEventData);
			if (parentItem is CharacterItem)
			{
				// Stays on the character instead of returning; anywhere else it goes back to its
				// place item.
				needBack = false;
			}
			else
			{
				PutBackPlaceItem();
			}
		}
	}
}
