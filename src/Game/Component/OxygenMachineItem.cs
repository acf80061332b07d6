/*
 * Toggles a machine between Close and Open on each tap and animates it while open. A tap rotates
 * the button between 0 and 90 degrees over half a second and resets all timers. While open,
 * LateUpdate nudges a two-digit display every 0.5 s and swings two pointers within ±60 degrees,
 * each reversing direction at random intervals. When closed, the pointers ease back to zero.
 * SetState applies the display, the pointer parameters and the drag effect, and PackData saves the
 * state that Init restores.
 */
using BasicScript.Component;
using Game.Const;
using Game.Main.Model;
using Game.Utils;
using Game.XH;
using UnityEngine;

namespace Game.Component
{
	public class OxygenMachineItem : BaseItem
	{
		/// <summary>
		/// Bounds for the displayed number while open; the display is clamped to 10..99.
		/// </summary>
		private const int MIN_NUM = 10;
		private const int MAX_NUM = 99;

		/// <summary>
		/// Pointer swing limits in degrees of local Z rotation.
		/// </summary>
		private const int MIN_ANGLE = -60;
		private const int MAX_ANGLE = 60;

		/// <summary>
		/// Defaults to Close (0), so an Init with a saved Close state hits the early return in
		/// SetState and changes nothing.
		/// </summary>
		private State state;

		private Transform btn;
		private Transform numTrans;
		private Transform pointer1;
		private Transform pointer2;
		private int num;
		private float curBtnAngle;
		private float originalBtnAngle;
		private float targetBtnAngle;
		private float curPointer1Angle;
		private float curPointer2Angle;

		private float timer;

		private float numTimer;

		private float pointer1Timer;
		private float waitTimer1;
		private float addVal1;

		private float pointer2Timer;
		private float waitTimer2;
		private float addVal2;

		private bool isPlayAnim;

		private SpriteAssets spriteAssets;
		private SpriteRenderer[] numRenders;

		public override void Init (ItemArchiveData data)
		{
			base.Init (data);

			btn = model.Find ("Btn");
			numTrans = model.Find("Num");
			pointer1 = model.Find("Pointer1");
			pointer2 = model.Find("Pointer2");
			spriteAssets = model.GetComponent<SpriteAssets>();

			SetState ((State)data.state);
		}
				
		override protected void LateUpdate()
		{
			base.LateUpdate();

			if (isPlayAnim)
			{
				// Doubling deltaTime makes the lerp run from 0 to 1 in half a second; LerpAngle
				// clamps t, so overshooting the final frame is harmless.
				timer += Time.deltaTime * 2;
				curBtnAngle = Mathf.LerpAngle (originalBtnAngle, targetBtnAngle, timer);
				XHTransform.SetLocalRotationZ (btn, curBtnAngle);

				if (timer >= 1f)
				{
					isPlayAnim = false;
				}
			}
			if (state == State.Open)
			{
				numTimer += Time.deltaTime;
				if (numTimer > 0.5f)
				{
					numTimer = 0;
					// The integer Random.Range excludes its maximum, so the step is -1, 0 or +1;
					// for example, 42 becomes 41, 42 or 43, and 99 can't exceed 99.
					SetNumber (Mathf.Clamp (num + Random.Range (-1, 2), MIN_NUM, MAX_NUM), numTrans);
				}

				pointer1Timer += Time.deltaTime;
				if (pointer1Timer > waitTimer1)
				{
					pointer1Timer = 0;
					// When the wait expires, the pointer picks a new wait and reverses its
					// per-frame step.
					RandomPointerParam (out waitTimer1, out addVal1, addVal1);
				}
				// addVal is added once per frame, not scaled by time, so the swing speed is in
				// degrees per frame.
				SetPointer1Angle(Mathf.Clamp (curPointer1Angle + addVal1, MIN_ANGLE, MAX_ANGLE));

				pointer2Timer += Time.deltaTime;
				if (pointer2Timer > waitTimer2)
				{
					pointer2Timer = 0;
					RandomPointerParam (out waitTimer2, out addVal2, addVal2);
				}
				SetPointer2Angle (Mathf.Clamp (curPointer2Angle + addVal2, MIN_ANGLE, MAX_ANGLE));
			}
			else
			{
				if (curPointer1Angle != 0)
				{
					// Moves at most 1 degree per frame toward zero; a pointer at 60 takes 60
					// frames to settle.
					SetPointer1Angle (Mathf.MoveTowardsAngle (curPointer1Angle, 0, 1));
				}

				if (curPointer2Angle != 0)
				{
					SetPointer2Angle (Mathf.MoveTowardsAngle (curPointer2Angle, 0, 1));
				}
			}
		}
		
		override public void QuicklyTouch (Game.Main.Model.TouchEventData touchEventData)
		{
			base.QuicklyTouch (touchEventData);

			// Ignores taps during the button rotation, so the lerp is never restarted from a
			// mid-turn angle.
			if (isPlayAnim)
			{
				return;
			}

			if (state == State.Open)
			{
				originalBtnAngle = 0;
				targetBtnAngle = 90;
				SetState (State.Close);
			}
			else
			{
				originalBtnAngle = 90;
				targetBtnAngle = 0;
				SetState (State.Open);
			}

			timer = 0;
			numTimer = 0;
			pointer1Timer = 0;
			pointer2Timer = 0;
			isPlayAnim = true;
		}

		/// <summary>
		/// Only real changes do any work; Open shows a fresh number and starts pointer motion, and
		/// Close shows 00 and stops the effect.
		/// </summary>
		private void SetState(State val)
		{
			if (state == val) return;

			state = val;

			if (state == State.Open)
			{
				// The integer range excludes 99, so a freshly opened display starts between 10 and
				// 98.
				SetNumber (Random.Range (MIN_NUM, MAX_NUM), numTrans);
				RandomPointerParam (out waitTimer1, out addVal1, addVal1);
				RandomPointerParam (out waitTimer2, out addVal2, addVal2);

				PlayDragEffect (-ZAxisConst.ITEM_INSIDE_EFC, 0);
			}
			else if (state == State.Close)
			{
				SetNumber (0, numTrans);
				StopDragEffect ();
			}
		}

		/// <summary>
		/// Picks a wait of 0.8–1.5 s and flips the direction of the previous step. A negative step
		/// becomes +0.5..+1, and a positive one becomes -1.2..-0.7. From zero, the result is
		/// negative half the time, positive a quarter of the time, and otherwise stays zero until
		/// the next pick.
		/// </summary>
		private void RandomPointerParam(out float waitTimer, out float addVal, float originalAddVal)
		{
			waitTimer = Random.Range (0.8f, 1.5f);

			addVal = originalAddVal;

			if (addVal == 0)
			{
				if (Random.Range (0, 2) == 0)
				{
					addVal = Random.Range (-1.2f, -0.7f);
				}
				else if (Random.Range (0, 2) == 0)
				{
					addVal = Random.Range (0.5f, 1f);
				}
			}
			else if (addVal < 0)
			{
				addVal = Random.Range (0.5f, 1f);
			}
			else if (addVal > 0)
			{
				addVal = Random.Range (-1.2f, -0.7f);
			}
		}

		private void SetPointer1Angle(float val)
		{
			curPointer1Angle = val;
			XHTransform.SetLocalRotationZ (pointer1, curPointer1Angle);
		}

		private void SetPointer2Angle(float val)
		{
			curPointer2Angle = val;
			XHTransform.SetLocalRotationZ (pointer2, curPointer2Angle);
		}

		/// <summary>
		/// Renders num as two digit sprites whose names are the digit strings; values under 10 get
		/// a leading zero, so 7 shows "0","7" and 42 shows "4","2". The renderers are looked up
		/// once, from children "0" and "1" of numTrans, and cached.
		/// </summary>
		public void SetNumber(int num, Transform numTrans)
		{
			this.num = num;

			string[] numValues = new string[2];

			if (num < 10)
			{
				numValues [0] = "0";
				numValues [1] = num.ToString();
			}
			else
			{
				numValues [0] = num.ToString().Substring(0, 1);
				numValues [1] = num.ToString().Substring(1, 1);
			}

			if (numRenders == null)
			{
				numRenders = new SpriteRenderer[2];
				numRenders[0] = numTrans.Find ("0").GetComponent<SpriteRenderer>();
				numRenders[1] = numTrans.Find("1").GetComponent<SpriteRenderer>();
			}

			for (int i = 0; i < numValues.Length; i++)
			{
				string val = numValues [i];
				numRenders [i].sprite = spriteAssets.GetSprite (val);
			}
		}
		
		public override void PackData (SimpleJSON.JSONObject obj)
		{
			base.PackData (obj);
			// Key "33" stores the state as an int; Init casts it back to State.
			obj ["33"] = (int)state;
		}

		private enum State
		{
			Close,
			Open
		}
	}
}
