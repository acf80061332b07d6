/*
 * Opens and closes a container on tap, swapping its collider shape and enabling or disabling the
 * colliders of its platform and contents. When frontMask carries a FrameAnimation, a tap plays it
 * forward or reversed, and LateUpdate applies the new state once it stops. Without one, the state
 * changes at once and frontMask is simply hidden or shown. Items attached while it is closed get
 * their colliders turned off, the state is reapplied on ResetState, and PackData saves it.
 */
using Game.XH;
using SimpleJSON;
using BasicScript.Component;
using Game.Main.Model;
using Game.Core;
using Game.Manager;
using UnityEngine;

namespace Game.Component
{
	public class ContainerItem : BaseItem
	{
		public override void Init(ItemArchiveData data)
		{
			base.Init(data);
			this.state = (State)data.state;
			if (this.frontMask != null)
			{
				this.frameAnim = this.frontMask.GetComponent<FrameAnimation>();
			}
			this.open = this.model.Find("Open");
			this.close = this.model.Find("Close");
		}

		public override void ResetState()
		{
			base.ResetState();
			this.SetState(this.state);
		}

		protected override void LateUpdate()
		{
			if (this.anim == Anim.Static)
			{
				return;
			}
			// anim is set to Open or Close only when frameAnim exists, so frameAnim is non-null
			// past the Static check.
			if (!this.frameAnim.isPlaying)
			{
				if (this.anim == Anim.Open)
				{
					this.anim = Anim.Static;
					this.SetState(State.Open);
				}
				else if (this.anim == Anim.Close)
				{
					this.anim = Anim.Static;
					this.SetState(State.Close);
				}
			}
		}

		/// <summary>
		/// Applies a state in full: collider shape, mask frame or visibility, and collider
		/// enabling; it leaves anim alone, so callers reset it themselves.
		/// </summary>
		protected virtual void SetState(State val)
		{
			this.state = val;
			if (this.state == State.Open)
			{
				this.SetOpenColl();
				if (null == this.frameAnim)
				{
					if (this.frontMask != null)
					{
						this.frontMask.gameObject.SetActive(false);
					}
				}
				else
				{
					this.frameAnim.GotoLastFrame();
				}
				this.SetPlatformColliderEnable(true);
				this.SetChildsColliderEnabled(true);
			}
			else
			{
				this.SetCloseColl();
				if (null == this.frameAnim)
				{
					if (this.frontMask != null)
					{
						this.frontMask.gameObject.SetActive(true);
					}
				}
				else
				{
					this.frameAnim.GotoFirstFrame();
				}
				this.SetPlatformColliderEnable(false);
				this.SetChildsColliderEnabled(false);
			}
		}

		protected virtual void SetOpenColl()
		{
			// Copies offset and size from the Open child's BoxCollider2D onto the item's own
			// collider; the child must carry one.
			BoxCollider2D target = this.open.GetComponent<BoxCollider2D>();
			this.coll.offset = target.offset;
			this.coll.size = target.size;
		}

		protected virtual void SetCloseColl()
		{
			BoxCollider2D target = this.close.GetComponent<BoxCollider2D>();
			this.coll.offset = target.offset;
			this.coll.size = target.size;
		}

		public override bool AttachItem(BaseItem item, DepthType depthType = DepthType.Child, AttachType attachType = AttachType.Center, bool updatePosition = true)
		{
			bool attached = base.AttachItem(item, depthType, attachType, updatePosition);
			if (attached && this.state == State.Close)
			{
				item.SetAllCollidersEnabled(false);
			}
			return attached;
		}

		public void PlayOCSound(bool isOpen)
		{
			// clickSound[0] is the open sound and [1] the close sound; with fewer than two entries
			// both stay silent.
			if (this.itemData.clickSound == null || this.itemData.clickSound.Length < 2)
			{
				return;
			}
			if (isOpen)
			{
				Singleton<AudioManager>.Instance.PlaySound(this.itemData.clickSound[0], 0);
			}
			else
			{
				Singleton<AudioManager>.Instance.PlaySound(this.itemData.clickSound[1], 0);
			}
		}

		/// <summary>
		/// Empty override, so taps play only the sounds chosen by PlayOCSound.
		/// </summary>
		public override void PlayClickSound()
		{
		}

		public override void QuicklyTouch(TouchEventData touchEventData)
		{
			base.QuicklyTouch(touchEventData);
			// Taps during an open or close animation are ignored.
			if (this.anim != Anim.Static)
			{
				return;
			}
			if (this.state == State.Close)
			{
				if (null != this.frameAnim)
				{
					// state stays Close until the animation finishes, so the contents stay
					// untouchable while it plays.
					this.anim = Anim.Open;
					this.frameAnim.Play(false);
				}
				else
				{
					this.SetState(State.Open);
				}
				this.PlayOCSound(true);
			}
			else
			{
				if (null != this.frameAnim)
				{
					this.anim = Anim.Close;
					this.frameAnim.PlayReversed();
				}
				else
				{
					this.SetState(State.Close);
				}
				this.PlayOCSound(false);
			}
		}

		public override void PackData(JSONObject obj)
		{
			base.PackData(obj);
			// Close is left out of the save, so only a container that is not closed writes key
			// "33".
			if (this.state != State.Close)
			{
				obj["33"] = (int)this.state;
			}
		}

		private Transform open;

		private Transform close;

		protected FrameAnimation frameAnim;

		protected State state = State.Close;

		protected Anim anim;

		public enum State
		{
			Close,
			Open
		}

		public enum Anim
		{
			Static,
			Open,
			Close
		}
	}
}
