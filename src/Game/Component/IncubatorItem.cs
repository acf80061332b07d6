/*
 * Runs a countdown for a pet egg set in the incubator and shows the time left on two two-digit
 * displays. AttachItem reads the egg's duration from its script parameters and starts the timer.
 * LateUpdate counts the timer down each frame and pulses a light, and at zero asks the egg to
 * create its pet. ReleaseAttachItem clears the timer and the egg. UpdateTime redraws the digits
 * only when the rounded-up whole second changes, and the digit renderers of each display are
 * cached in numDic.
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
	public class IncubatorItem : BaseItem
	{
		/// <summary>
		/// Seconds left; zero or below means no countdown is running and LateUpdate does nothing
		/// extra.
		/// </summary>
		private float incubateTimer;

		/// <summary>
		/// Whole-second value last drawn, so the digit sprites are swapped at most once per second
		/// rather than every frame.
		/// </summary>
		private int lastUpdateNum;

		private Transform hour;

		private Transform minute;

		private SpriteAssets spriteAssets;

		private PetEggItem targetItem;

		private Transform placePoint;

		private SpriteRenderer incubatorLight;

		private float lightAphaAnimTimer;

		private int hourVal;

		private int minuteVal;

		/// <summary>
		/// Digit renderer pairs keyed by display transform, filled the first time SetNumber sees
		/// each display.
		/// </summary>
		private Dictionary<Transform, SpriteRenderer[]> numDic = new Dictionary<Transform, SpriteRenderer[]>();

		public override void Init(ItemArchiveData data)
		{
			base.Init(data);
			hour = model.Find("Hour");
			minute = model.Find("Minute");
			incubatorLight = backMask.Find("Light").GetComponent<SpriteRenderer>();
			placePoint = model.Find("Platform/Point");
			spriteAssets = model.GetComponent<SpriteAssets>();
		}

		protected override void LateUpdate()
		{
			base.LateUpdate();
			if (incubateTimer > 0f)
			{
				incubateTimer -= Time.deltaTime;
				// UpdateTime runs before the zero check, so a timer that drops to e.g. -0.01
				// rounds up to 0 and the final frame shows 00 00.
				UpdateTime(incubateTimer);
				if (incubateTimer <= 0f)
				{
					incubateTimer = 0f;
					incubatorLight.gameObject.SetActive(false);
					if (targetItem != null)
					{
						targetItem.CreatePet();
					}
				}
				else
				{
					lightAphaAnimTimer += Time.deltaTime * 2f;
					// Alpha swings between 0.6 and 1.0, and the phase advances 2 radians per
					// second, so one pulse takes about 3.14 seconds.
					incubatorLight.color = new Color(1f, 1f, 1f, 0.8f + Mathf.Sin(lightAphaAnimTimer) * 0.2f);
				}
			}
		}

		public override bool CanPlaceOnPoint(BaseItem item)
		{
			// Rejects an item whose position is lower than the platform point; otherwise the base
			// rule decides.
			if (item != null && placePoint != null && item.transform.position.y < placePoint.position.y)
			{
				return false;
			}
			return base.CanPlaceOnPoint(item);
		}

		public override bool CanPlaceItem(BaseItem item)
		{
			// Only items of script type 235 may be placed here; null is refused.
			if (item != null && item.itemData.scriptType == 235)
			{
				return true;
			}
			return false;
		}

		public override bool AttachItem(BaseItem item, DepthType depthType, AttachType attachType, bool updatePosition)
		{
			bool attached = base.AttachItem(item, depthType, attachType, updatePosition);
			if (item != null && attached && item.itemData.scriptType == 235)
			{
				incubateTimer = 0f;
				lightAphaAnimTimer = 0f;
				// A failed parse leaves incubateTimer at 0, so the next check falls back to 60
				// seconds; "90" gives 90 seconds, shown as 01 30.
				float.TryParse(item.itemData.scriptParams, NumberStyles.Float, CultureInfo.InvariantCulture, out incubateTimer);
				if (incubateTimer == 0f)
				{
					incubateTimer = 60f;
				}
				UpdateTime(incubateTimer);
				targetItem = (PetEggItem)item;
				incubatorLight.gameObject.SetActive(true);
			}
			return attached;
		}

		public override void ReleaseAttachItem(BaseItem item)
		{
			base.ReleaseAttachItem(item);
			incubateTimer = 0f;
			UpdateTime(incubateTimer);
			targetItem = null;
			incubatorLight.gameObject.SetActive(false);
		}

		public void SetNumber(int num, Transform numTrans)
		{
			string[] numStr = new string[2];
			// Pads single digits, so 7 becomes "0","7" and 42 becomes "4","2"; each string is used
			// as a sprite name.
			if (num < 10)
			{
				numStr[0] = "0";
				numStr[1] = num.ToString();
			}
			else
			{
				string text = num.ToString();
				numStr[0] = text.Substring(0, 1);
				numStr[1] = text.Substring(1, 1);
			}
			SpriteRenderer[] nums;
			if (numDic.ContainsKey(numTrans))
			{
				nums = numDic[numTrans];
			}
			else
			{
				nums = new SpriteRenderer[2];
				nums[0] = numTrans.Find("0").GetComponent<SpriteRenderer>();
				nums[1] = numTrans.Find("1").GetComponent<SpriteRenderer>();
				numDic.Add(numTrans, nums);
			}
			for (int i = 0; i < numStr.Length; i++)
			{
				string spriteName = numStr[i];
				nums[i].sprite = spriteAssets.GetSprite(spriteName);
			}
		}

		private void UpdateTime(float time)
		{
			if (lastUpdateNum != Mathf.CeilToInt(time))
			{
				lastUpdateNum = Mathf.CeilToInt(time);
				// Splits whole seconds into the two fields: 125 seconds gives 2 and 5, drawn as 02
				// 05.
				hourVal = lastUpdateNum / 60;
				minuteVal = lastUpdateNum % 60;
				SetNumber(hourVal, hour);
				SetNumber(minuteVal, minute);
			}
		}
	}
}
