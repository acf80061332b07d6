/*
 * Slides the bed model along local x between two positions on each button press, and switches the
 * scene's CTItem on or off to match. ClickButton flips the state and starts a one-second slide.
 * LateUpdate moves the model, and when the slide ends it starts the machine only if the bed is
 * Running and holds items. Attaching or releasing items applies the same rule, and the CTItem is
 * looked up on first use and cached.
 */
using System;
using Game.XH;
using SimpleJSON;
using Game.Main.Model;
using Game.Core;
using Game.Main.View;
using Game.Manager;
using UnityEngine;

namespace Game.Component
{
	public class CTBedItem : BaseItem
	{
		public override void Init(ItemArchiveData data)
		{
			base.Init(data);
		}

		protected override void LateUpdate()
		{
			base.LateUpdate();
			if (this.isPlayAnim)
			{
				this.timer += Time.deltaTime;
				// Lerp's t is the elapsed time, so the slide lasts one second; sliding in from 0
				// to -1.8, x is -0.9 after half a second.
				XHTransform.SetLocalX(this.model, Mathf.Lerp(this.curVal, this.targetVal, this.timer));
				if (this.timer >= 1f)
				{
					this.isPlayAnim = false;
					if (this.state == State.Running)
					{
						if (this.childItems.Count > 0)
						{
							this.IsCTRunning(true);
						}
					}
					else
					{
						this.IsCTRunning(false);
					}
				}
			}
		}

		public override bool AttachItem(BaseItem item, DepthType depthType = DepthType.Child, AttachType attachType = AttachType.Center, bool updatePosition = true)
		{
			bool attached = base.AttachItem(item, depthType, attachType, updatePosition);
			// state becomes Running as soon as the slide starts, so an item attached mid-slide
			// starts the machine at once.
			if (attached && this.childItems.Count > 0 && this.state == State.Running)
			{
				this.IsCTRunning(true);
			}
			return attached;
		}

		public override void ReleaseAttachItem(BaseItem item)
		{
			base.ReleaseAttachItem(item);
			if (this.childItems.Count <= 0)
			{
				this.IsCTRunning(false);
			}
		}

		public void ClickButton()
		{
			// Presses during a slide are refused with an error sound.
			if (this.isPlayAnim)
			{
				Singleton<AudioManager>.Instance.PlaySound("sound_error", 0);
				return;
			}
			if (this.state == State.Static)
			{
				this.curVal = this.RIGHT_X;
				this.targetVal = this.LEFT_X;
				this.SetState(State.Running);
			}
			else
			{
				this.curVal = this.LEFT_X;
				this.targetVal = this.RIGHT_X;
				// Going Static stops the machine before the slide back, not after it.
				this.IsCTRunning(false);
				this.SetState(State.Static);
			}
			Singleton<AudioManager>.Instance.PlaySound("sound_ct_bed_1", 0);
			this.isPlayAnim = true;
			this.timer = 0f;
		}

		private void SetState(State val)
		{
			if (this.state == val)
			{
				return;
			}
			this.state = val;
		}

		private void IsCTRunning(bool val)
		{
			// If no item is found the field stays null, so the call does nothing and the lookup is
			// retried next time.
			if (this.ct == null)
			{
				BaseItem itemByScriptType = Singleton<Scene>.Instance.GetItemByScriptType(128);
				if (itemByScriptType != null)
				{
					this.ct = (CTItem)itemByScriptType;
				}
			}
			if (this.ct != null)
			{
				this.ct.IsRunning(val);
			}
		}

		private float LEFT_X = -1.8f;

		private float RIGHT_X;

		private State state;

		public bool isPlayAnim;

		private float curVal;

		private float targetVal;

		private float timer;

		private CTItem ct;

		private enum State
		{
			Static,
			Running
		}
	}
}
