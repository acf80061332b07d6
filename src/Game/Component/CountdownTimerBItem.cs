/*
 * A toggled countdown display: opening starts a two-hour count of 7200 seconds, and closing shows
 * zeros. While open, LateUpdate subtracts one second per elapsed second. UpdateTimer splits the
 * value into hours, minutes and seconds, and SetNumber draws each as two digit sprites named "0"
 * to "9". Only the open or closed state is saved, so a reloaded open timer starts again from 7200.
 */
using System.Collections.Generic;
using BasicScript.Component;
using Game.XH;
using SimpleJSON;
using Game.Main.Model;
using Game.Core;
using Game.Manager;
using UnityEngine;

namespace Game.Component
{
	public class CountdownTimerBItem : BaseItem
	{
		public override void Init(ItemArchiveData data)
		{
			base.Init(data);
			this.timerTrans = this.model.Find("Timer");
			if (this.timerTrans != null)
			{
				this.timerHour = this.timerTrans.Find("Hour");
				this.timerMinute = this.timerTrans.Find("Minute");
				this.timerSecond = this.timerTrans.Find("Second");
			}
			this.btnOn = this.model.Find("BtnOn");
			this.spriteAssets = this.model.GetComponent<SpriteAssets>();
			this.SetState((State)data.state);
		}

		protected override void LateUpdate()
		{
			base.LateUpdate();
			if (this.state == State.Open)
			{
				this.timer += Time.deltaTime;
				if (this.timer >= 1f)
				{
					// Subtracting 1 keeps the fraction past the second, so uneven frame times do
					// not make the count drift.
					this.timer -= 1f;
					this.countDownTimer -= 1f;
					this.UpdateTimer(this.countDownTimer, this.timerHour, this.timerMinute, this.timerSecond);
				}
			}
		}

		private void UpdateTimer(float timer, Transform hour, Transform minute, Transform second)
		{
			// Clamps to [0, 86400]; the count keeps falling below 0 while open, but the display
			// holds at zeros.
			if (timer >= 86400f)
			{
				timer = 86400f;
			}
			else if (timer < 0f)
			{
				timer = 0f;
			}
			// 7199 gives 1 hour, 59 minutes and 59 seconds; 86400 gives 24 hours.
			this.tempHour = (int)(timer / 3600f);
			this.tempMinute = (int)(timer % 3600f / 60f);
			this.tempSecond = (int)(timer % 60f);
			this.SetNumber(this.tempHour, hour);
			this.SetNumber(this.tempMinute, minute);
			this.SetNumber(this.tempSecond, second);
		}

		public void SetNumber(int num, Transform numTrans)
		{
			// Always two digits: 7 becomes "0" and "7", and 24 becomes "2" and "4"; a value of 100
			// or more shows only its first two digits.
			if (num < 10)
			{
				this.numStr[0] = "0";
				this.numStr[1] = num.ToString();
			}
			else
			{
				this.numStr[0] = num.ToString().Substring(0, 1);
				this.numStr[1] = num.ToString().Substring(1, 1);
			}
			// The two renderers of each digit group are found once and cached by transform.
			if (this.numDic.ContainsKey(numTrans))
			{
				this.nums = this.numDic[numTrans];
			}
			else
			{
				this.nums = new SpriteRenderer[2];
				this.nums[0] = numTrans.Find("0").GetComponent<SpriteRenderer>();
				this.nums[1] = numTrans.Find("1").GetComponent<SpriteRenderer>();
				this.numDic.Add(numTrans, this.nums);
			}
			for (int i = 0; i < this.numStr.Length; i++)
			{
				string name = this.numStr[i];
				this.nums[i].sprite = this.spriteAssets.GetSprite(name);
			}
		}

		public override void QuicklyTouch(TouchEventData touchEventData)
		{
			base.QuicklyTouch(touchEventData);
			if (this.state == State.Open)
			{
				this.SetState(State.Close);
			}
			else
			{
				this.SetState(State.Open);
			}
			Singleton<AudioManager>.Instance.PlaySound("sound_btn_1", 0);
		}

		private void SetState(State val)
		{
			if (this.state == val)
			{
				return;
			}
			this.state = val;
			if (this.state == State.Open)
			{
				this.timer = 0f;
				// Every open restarts from 7200 seconds; there is no resume.
				this.countDownTimer = 7200f;
				this.UpdateTimer(this.countDownTimer, this.timerHour, this.timerMinute, this.timerSecond);
				XHTransform.SetObjectActive(this.btnOn, true);
			}
			else
			{
				this.UpdateTimer(0f, this.timerHour, this.timerMinute, this.timerSecond);
				XHTransform.SetObjectActive(this.btnOn, false);
			}
		}

		public override void PackData(JSONObject obj)
		{
			base.PackData(obj);
			obj["33"] = (int)this.state;
		}

		private State state;

		private Transform timerTrans;

		private Transform timerHour;

		private Transform timerMinute;

		private Transform timerSecond;

		private Transform btnOn;

		private float timer;

		private float countDownTimer;

		private Dictionary<Transform, SpriteRenderer[]> numDic = new Dictionary<Transform, SpriteRenderer[]>();

		private string[] numStr = new string[2];

		private SpriteRenderer[] nums = new SpriteRenderer[2];

		private SpriteAssets spriteAssets;

		private int tempHour;

		private int tempMinute;

		private int tempSecond;

		private enum State
		{
			Close,
			Open
		}
	}
}
