/*
 * Rotates the model through a cycle of angles listed in scriptParams, such as "0,90,180". Each tap
 * advances state to the next angle, wrapping to the first, and LateUpdate turns the model there
 * over a quarter second. state is saved in PackData and reapplied through SetState.
 */
using System;
using Game.XH;
using SimpleJSON;
using Game.Main.Model;
using Game.Core;
using Game.Manager;
using UnityEngine;

namespace Game.Component
{
	public class CountdownTimerItem : BaseItem
	{
		public override void Init(ItemArchiveData data)
		{
			base.Init(data);
			if (string.IsNullOrEmpty(this.itemData.scriptParams))
			{
				Debug.LogError(this.itemData.id + " 未配置旋转参数");
			}
			else
			{
				string[] parts = this.itemData.scriptParams.Split(',');
				this.angles = new int[parts.Length];
				for (int i = 0; i < parts.Length; i++)
				{
					// Each entry must parse as an integer, or int.Parse throws.
					this.angles[i] = int.Parse(parts[i]);
				}
			}
			this.SetState(data.state);
		}

		protected override void LateUpdate()
		{
			base.LateUpdate();
			if (this.isPlayAnim)
			{
				// Four times deltaTime makes the turn last 0.25 seconds; LerpAngle takes the
				// shorter way round, so 350 to 10 passes through 0.
				this.timer += Time.deltaTime * 4f;
				this.curVal = Mathf.LerpAngle(this.originalVal, this.targetVal, this.timer);
				XHTransform.SetLocalRotationZ(this.model, this.curVal);
				if (this.timer >= 1f)
				{
					this.originalVal = 0f;
					this.restAngle = 0f;
					this.isPlayAnim = false;
				}
			}
		}

		public override void QuicklyTouch(TouchEventData touchEventData)
		{
			base.QuicklyTouch(touchEventData);
			// With one angle taps do nothing; missing params leave the single default angle 0.
			if (!this.isPlayAnim && this.angles.Length > 1)
			{
				this.isPlayAnim = true;
				this.timer = 0f;
				this.originalVal = this.model.localEulerAngles.z;
				this.state++;
				if (this.state >= this.angles.Length)
				{
					this.state = 0;
				}
				this.targetVal = this.angles[this.state];
				Singleton<AudioManager>.Instance.PlaySound("sound_btn_1", 0);
			}
		}

		public void SetState(int val)
		{
			this.state = val;
			// With angles "0,90,180", a saved 3 or more wraps to 0.
			if (this.state >= this.angles.Length)
			{
				this.state = 0;
			}
			XHTransform.SetLocalRotationZ(this.model, this.angles[this.state]);
		}

		public override void PackData(JSONObject obj)
		{
			base.PackData(obj);
			obj["33"]= this.state;
		}

		private int state;

		private int[] angles = new int[1];

		private bool isPlayAnim;

		private float curVal;

		private float originalVal;

		private float targetVal;

		private float timer;
	}
}
