/*
 * A dispenser worked by quick touches. Each quick touch creates a random item from createIds at
 * CreatePoint, records it and drops it to DropPoint, or 0.2 below the dispenser if there is no
 * DropPoint. This repeats until createAmount items exist. After that, or when there are no
 * createIds, a quick touch plays an error sound.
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
	public class ItemCreatorItem : BaseItem
	{
		public override void Init(ItemArchiveData data)
		{
			base.Init(data);
		}

		public override void QuicklyTouch(TouchEventData touchEventData)
		{
			base.QuicklyTouch(touchEventData);
			if (itemData.createIds != null && archiveData.createIndexs.Count < itemData.createAmount)
			{
				Transform createPoint = model.Find("CreatePoint");
				BaseItem baseItem = Singleton<Game.Main.View.Scene>.Instance.CreateItem(itemData.createIds[Random.Range(0, itemData.createIds.Length)], createPoint.position, 0);
				if (baseItem != null)
				{
					AddCreateItem(baseItem);
					Transform dropPoint = model.Find("DropPoint");
					if (dropPoint != null)
					{
						baseItem.DropDown(dropPoint.position, true);
					}
					else
					{
						baseItem.DropDown(transform.position + new Vector3(0f, -0.2f, 0f), true);
					}
				}
				// A configured click sound plays through the base method; otherwise an explode
				// sound plays.
				if (itemData.quicklyClickSound != null)
				{
					base.PlayQuicklyClickSound();
				}
				else
				{
					Singleton<AudioManager>.Instance.PlaySound("sound_explode", 0);
				}
				// Effects appear only when an effect is configured and the item was created.
				if (!string.IsNullOrEmpty(itemData.effect) && baseItem != null)
				{
					Singleton<Game.Manager.EffectManager>.Instance.ShowEffect(PathConst.EFFECT + itemData.effect, baseItem.transform.position + new Vector3(0f, 0.4f, -ZAxisConst.ITEM_INSIDE_EFC), 1f);
					Singleton<Game.Manager.EffectManager>.Instance.ShowEffect(PathConst.EFFECT + "efc_blink_1", baseItem.transform.position + new Vector3(0f, 0.4f, -ZAxisConst.ITEM_INSIDE_EFC), 3f);
				}
			}
			else
			{
				Singleton<AudioManager>.Instance.PlaySound("sound_atm_error", 0);
			}
		}

		/// <summary>
		/// Empty, so any virtual call to it does nothing; QuicklyTouch plays the sound through
		/// base.PlayQuicklyClickSound instead.
		/// </summary>
		public override void PlayQuicklyClickSound()
		{
		}
	}
}
