/*
 * A box that hides items packed into it and opens on tap. Items attached with AttachType.Pack are
 * made invisible, and released Pack items become visible again. On a tap with contents, every
 * child is released, reset to unit scale, placed at the box and dropped, and then the box asks for
 * its own removal through game.remove_item. On a tap when empty, the box is swapped for a random
 * changeIds item if any exist; otherwise the tap does nothing.
 */
using UnityEngine;
using Game.Utils;
using Game.Core;
using Game.Main.Model;
using Game.Main.View;
using Game.Manager;
using Game.Const;

namespace Game.Component
{
	public class PackingBoxItem : BaseItem 
	{
		public override void Init (ItemArchiveData data)
		{
			base.Init (data);
		}

		override public void QuicklyTouch (TouchEventData touchEventData)
		{
			base.QuicklyTouch (touchEventData);

			if (childItems.Count > 0)
			{
				for (int i = childItems.Count - 1; i >= 0; i--)
				{
					BaseItem item = childItems [i];

					ReleaseAttachItem (item);
					// Resets scale, since the child may have been resized while inside the box.
					item.SetLocalScale (Vector3.one);
					item.SetPosition (transform.position.x, transform.position.y, transform.position.z);
					item.DropDown (transform.position, true);
				}

				// The box's archive index identifies which item the listener removes.
				GlobalEventSystem.Fire (new BaseEvent ("game.remove_item", archiveData.index));
			}
			else
			{
				if (itemData.changeIds != null)
				{
					BaseItem item = Singleton<Scene>.Instance.ChangeItem (this, itemData.changeIds [Random.Range (0, itemData.changeIds.Length)]);
					item.DropDown (transform.position, true);
					item.depthSystem.SortBaseNode ();
				}
				else
				{
					// An empty box without changeIds returns before the sound and effects.
					return;
				}
			}

			Singleton<AudioManager>.Instance.PlaySound ("sound_explode", 0);
			// Uses the configured effect if present, otherwise the default explosion.
			if (!string.IsNullOrEmpty (itemData.effect))
			{
				Singleton<EffectManager>.Instance.ShowEffect (PathConst.EFFECT + itemData.effect, transform.position + new Vector3 (0, 0.4f, -ZAxisConst.ITEM_INSIDE_EFC), 1);	
			}
			else
			{
				Singleton<EffectManager>.Instance.ShowEffect (PathConst.EFFECT + "efc_explode_1", transform.position + new Vector3 (0, 0.4f, -ZAxisConst.ITEM_INSIDE_EFC), 1);	
			}
			Singleton<EffectManager>.Instance.ShowEffect (PathConst.EFFECT + "efc_blink_1", transform.position + new Vector3 (0, 0.4f, -ZAxisConst.ITEM_INSIDE_EFC), 3);
		}

		public override bool AttachItem (BaseItem item, DepthType depthType, AttachType attachType, bool updatePosition)
		{
			bool result = base.AttachItem (item, depthType, attachType, updatePosition);

			if (result)
			{
				if (attachType == AttachType.Pack)
				{
					item.SetVisible (false);
				}
			}

			return result;
		}

		public override void ReleaseAttachItem (BaseItem item)
		{
			// Restores visibility before the base release; only Pack attachments, which AttachItem
			// hid, are affected.
			if (item.attachType == AttachType.Pack)
			{
				item.SetVisible (true);
			}

			base.ReleaseAttachItem (item);
		}
	}
}
