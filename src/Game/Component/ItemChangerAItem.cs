/*
 * A button that cycles through a set of platform items, sliding the current one out and the next
 * one in. Init parses scriptParams as "showY,hideY,id|id|...". ResetState resolves the ids to
 * scene items and applies the saved index. A quick touch starts a two-stage animation: the old
 * platform moves from showY to hideY, then the new one from hideY to showY, each over two seconds.
 * Only the current platform keeps its colliders enabled, and its index is saved in PackData.
 */
using System.Collections.Generic;
using System.Globalization;
using BasicScript.Component;
using Game.Core;
using Game.Main.Model;
using Game.Manager;
using Game.XH;
using SimpleJSON;
using UnityEngine;
namespace Game.Component
{
	public class ItemChangerAItem : BaseItem
	{
		/// <summary>
		/// Static is idle; Up moves the old platform out; Down moves the new platform in.
		/// </summary>
		private enum AnimStage
		{
			Static,
			Up,
			Down
		}

		/// <summary>
		/// Platforms in platformIds order; ids with no scene item are skipped, so indexes count
		/// only the platforms found.
		/// </summary>
		private List<BaseItem> platformList = new List<BaseItem>();

		private float hideY;

		private float showY;

		private string[] platformIds;

		private Transform btnDown;

		private BaseItem oldPlatform;

		private BaseItem newPlatform;

		private int curPlatformIndex;

		private AnimStage animStage;

		private float animTimer;

		private FrameAnimation anim;

		public override void Init(ItemArchiveData data)
		{
			base.Init(data);
			btnDown = model.Find("BtnDown");
			btnDown.SetObjectActive(false);
			anim = model.Find("Anim").GetComponent<FrameAnimation>();
			string[] parts = itemData.scriptParams.Split(',');
			showY = float.Parse(parts[0], CultureInfo.InvariantCulture);
			hideY = float.Parse(parts[1], CultureInfo.InvariantCulture);
			// For example "1.2,-3,a|b|c" gives showY 1.2, hideY -3 and three platform ids.
			platformIds = parts[2].Split('|');
		}

		public override void ResetState()
		{
			base.ResetState();
			for (int i = 0; i < platformIds.Length; i++)
			{
				BaseItem itemById = Singleton<Game.Main.View.Scene>.Instance.GetItemById(platformIds[i]);
				if (itemById != null)
				{
					platformList.Add(itemById);
				}
			}
			// needUpdate true places every platform at once, with no animation.
			SetPlatform(archiveData.state, true);
		}

		protected override void LateUpdate()
		{
			base.LateUpdate();
			if (animStage == AnimStage.Static)
			{
				return;
			}
			// Half the frame time, so each stage takes two seconds to reach 1.
			animTimer += Time.deltaTime / 2f;
			if (animStage == AnimStage.Up)
			{
				if (oldPlatform != null)
				{
					oldPlatform.model.SetLocalY(Mathf.Lerp(showY, hideY, animTimer));
				}
				if (animTimer >= 1f)
				{
					animStage = AnimStage.Down;
					animTimer = 0f;
				}
			}
			else if (animStage == AnimStage.Down)
			{
				if (newPlatform != null)
				{
					newPlatform.model.SetLocalY(Mathf.Lerp(hideY, showY, animTimer));
				}
				if (animTimer >= 1f)
				{
					animStage = AnimStage.Static;
					anim.Stop();
					animTimer = 0f;
					// Calls the base drag-sound methods directly, since this class overrides both
					// with empty bodies; the sound runs from the quick touch to the end of the
					// Down stage.
					base.StopDragSound();
				}
			}
		}

		public override void TouchDown(TouchEventData touchEventData)
		{
			base.TouchDown(touchEventData);
			if (animStage == AnimStage.Static)
			{
				// The pressed-button graphic shows only while idle and is hidden again on touch
				// up.
				btnDown.SetObjectActive(true);
			}
		}

		public override void QuicklyTouch(TouchEventData touchEventData)
		{
			base.QuicklyTouch(touchEventData);
			if (animStage == AnimStage.Static)
			{
				animTimer = 0f;
				animStage = AnimStage.Up;
				anim.Continue();
				oldPlatform = platformList[curPlatformIndex];
				// The index wraps inside SetPlatform (with 3 platforms, 2 becomes 3 and then 0);
				// colliders switch at once, and positions are left to the animation.
				SetPlatform(++curPlatformIndex, false);
				newPlatform = platformList[curPlatformIndex];
				Singleton<AudioManager>.Instance.PlaySound("sound_btn_1", 0);
				base.PlayDragSound();
			}
		}

		public override void TouchUp(TouchEventData touchEventData)
		{
			base.TouchUp(touchEventData);
			btnDown.SetObjectActive(false);
		}

		protected override void PlayDragSound()
		{
		}

		protected override void StopDragSound()
		{
		}

		private void SetPlatform(int val, bool needUpdate)
		{
			curPlatformIndex = val;
			// Wraps out-of-range values: past the end goes to 0, below 0 goes to the last
			// platform.
			if (curPlatformIndex >= platformList.Count)
			{
				curPlatformIndex = 0;
			}
			else if (curPlatformIndex < 0)
			{
				curPlatformIndex = platformList.Count - 1;
			}
			for (int i = 0; i < platformList.Count; i++)
			{
				if (platformList[i] != null)
				{
					if (i == curPlatformIndex)
					{
						platformList[i].SetAllCollidersEnabled(true);
					}
					else
					{
						platformList[i].SetAllCollidersEnabled(false);
					}
				}
			}
			if (!needUpdate)
			{
				return;
			}
			for (int j = 0; j < platformList.Count; j++)
			{
				if (platformList[j] != null)
				{
					if (j == curPlatformIndex)
					{
						platformList[j].model.SetLocalY(showY);
					}
					else
					{
						platformList[j].model.SetLocalY(hideY);
					}
				}
			}
		}

		public override void PackData(JSONObject obj)
		{
			base.PackData(obj);
			// The saved index counts only the platforms found in the scene, as platformList does.
			obj["33"] = curPlatformIndex;
		}
	}
}
