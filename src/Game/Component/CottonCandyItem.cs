/*
 * A cotton candy stick that grows candy while touching items of script type 239, which are cast to
 * CottonCandyMakerItem. Trigger enter and exit keep a list of touching makers and start or stop
 * their effects. While the list is non-empty, LateUpdate grows progress from 0 to 1 over two
 * seconds, and SetProgress scales the candy and reshapes the collider to fit. Releasing the stick
 * stops every effect and clears the list. PackData saves the sprite index and progress, and Init
 * restores them from data.
 */
using System;
using System.Collections.Generic;
using BasicScript.Component;
using Game.XH;
using SimpleJSON;
using Game.Main.Model;
using Game.Const;
using Game.Core;
using Game.Manager;
using UnityEngine;

namespace Game.Component
{
	public class CottonCandyItem : BaseItem
	{
		public override void Init(ItemArchiveData data)
		{
			base.Init(data);
			this.spriteAssets = this.model.GetComponent<SpriteAssets>();
			this.cottonCandy = this.model.Find("CottonCandy");
			this.SetCottonCandyIndex(data.state);
			this.SetProgress(data.floatParam1);
		}

		protected override void LateUpdate()
		{
			base.LateUpdate();
			if (this.isMaking)
			{
				if (this.progress <= 0f)
				{
					// A candy starting at progress 0 first gets a random sprite index among the
					// available sprites.
					this.SetCottonCandyIndex(UnityEngine.Random.Range(0, this.spriteAssets.data.sprites.Count));
				}
				// Adds half of deltaTime each frame, so growing from 0 to 1 takes two seconds.
				this.progress += Time.deltaTime / 2f;
				if (this.progress >= 1f)
				{
					this.progress = 1f;
					this.isMaking = false;
					Singleton<AudioManager>.Instance.PlaySound("sound_blink", 0);
					Singleton<EffectManager>.Instance.ShowEffect(PathConst.EFFECT + "efc_blink_1", this.cottonCandy.position + new Vector3(0f, 0f, -0.003f), 3f);
				}
				this.SetProgress(this.progress);
			}
		}

		private void SetProgress(float val)
		{
			this.progress = val;
			XHTransform.SetObjectActive(this.cottonCandy, this.progress > 0f);
			XHTransform.SetLocalScaleXY(this.cottonCandy, this.progress, this.progress);
			// Width is progress clamped to [0.25, 1]; height is 1.07 + (p - 0.1) * 0.89 clamped to
			// [1.07, 1.87]; y offset is (p - 0.1) * 0.45 clamped to [0, 0.4]. At p = 0.5 this
			// gives size (0.5, 1.426) and offset 0.18; at p = 1 it gives size (1, 1.87) and offset
			// 0.4.
			this.coll.size = new Vector2(Mathf.Clamp(this.progress, 0.25f, 1f), Mathf.Clamp(1.07f + (this.progress - 0.1f) * 0.89f, 1.07f, 1.87f));
			this.coll.offset = new Vector2(0f, Mathf.Clamp((this.progress - 0.1f) * 0.45f, 0f, 0.4f));
		}

		public void SetCottonCandyIndex(int val)
		{
			// The initial -1 lets the first real index through; sprites are fetched by the index
			// written as a string.
			if (this.cottonCandyIndex == val)
			{
				return;
			}
			this.cottonCandyIndex = val;
			this.cottonCandy.Find("Sprite").GetComponent<SpriteRenderer>().sprite = this.spriteAssets.GetSprite(this.cottonCandyIndex.ToString());
		}

		public override void TouchDown(TouchEventData touchEventData)
		{
			base.TouchDown(touchEventData);
			if (this.collItemList == null)
			{
				this.collItemList = new List<BaseItem>();
			}
			this.collItemList.Clear();
		}

		public override void TouchUp(TouchEventData touchEventData)
		{
			base.TouchUp(touchEventData);
			// Every maker still listed gets its effect stopped, so none keeps playing after
			// release.
			for (int i = 0; i < this.collItemList.Count; i++)
			{
				if (this.collItemList[i] != null)
				{
					((CottonCandyMakerItem)this.collItemList[i]).StopCottonCandyEfc();
				}
			}
			this.collItemList.Clear();
			this.isMaking = false;
		}

		protected override void OnItemTriggerEnter(ColliderData collData)
		{
			base.OnItemTriggerEnter(collData);
			// A finished candy ignores makers entirely.
			if (this.progress >= 1f)
			{
				return;
			}
			if (collData.item != null && collData.item.itemData.scriptType == 239 && !this.collItemList.Contains(collData.item))
			{
				this.collItemList.Add(collData.item);
				if (collData.item != null)
				{
					((CottonCandyMakerItem)collData.item).PlayCottonCandyEfc();
				}
				if (this.collItemList.Count > 0)
				{
					this.isMaking = true;
				}
			}
		}

		protected override void OnItemTriggerExit(ColliderData collData)
		{
			base.OnItemTriggerExit(collData);
			if (collData.item != null && collData.item.itemData.scriptType == 239 && this.collItemList.Contains(collData.item))
			{
				this.collItemList.Remove(collData.item);
				if (this.collItemList.Count < 1)
				{
					this.isMaking = false;
				}
				if (collData.item != null)
				{
					((CottonCandyMakerItem)collData.item).StopCottonCandyEfc();
				}
			}
		}

		public override bool CanEat()
		{
			// An empty stick is never edible, whatever the base allows.
			return this.progress > 0f && base.CanEat();
		}

		public override void PackData(JSONObject obj)
		{
			base.PackData(obj);
			obj["33"] = this.cottonCandyIndex;
			obj["62"] = this.progress;
		}

		private int cottonCandyIndex = -1;

		private bool isMaking;

		private float progress;

		private List<BaseItem> collItemList = new List<BaseItem>();

		private Transform cottonCandy;

		private SpriteAssets spriteAssets;
	}
}
