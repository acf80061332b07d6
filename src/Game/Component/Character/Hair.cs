/*
 * Manages one hair layer of a character. The constructor sets its depth to FRONT_Z or BACK_Z steps
 * of ZAxisConst.ITEM_INSIDE_GAP and saves the starting scale and z rotation. SetHair looks up body
 * data keyed prefix plus "frontHair" or "backHair" plus the id. A found entry sets the sprite and
 * its offset and records hairHeight; a missing one clears all three. Color and visibility are set
 * separately from the sprite.
 */
using UnityEngine;
using System;
using Game.Core;
using Game.Const;
using Game.Main.Model;
using Game.Manager;
using Game.XH;

namespace Game.Component.Character
{
	public class Hair : CharacterComponent
	{
		public enum Dir
		{
			Front,
			Back
		}
		
		private CharacterItem.Type type;

		public const int FRONT_Z = -4;
		public const int BACK_Z = 14;

		private Dir dir;
		public int hairId;
		public Color32 color;
		public Vector3 originalScale;
		public float originalAngle;
		public float hairHeight;
		private SpriteRenderer hairSprite;

		public Hair(Transform trans, Dir dir , CharacterItem.Type type) : base(trans)
		{
			this.dir = dir;
			this.type = type;
			if (dir == Dir.Front)
			{
				trans.SetLocalZ(FRONT_Z * ZAxisConst.ITEM_INSIDE_GAP);
			}
			else
			{
				trans.SetLocalZ(BACK_Z * ZAxisConst.ITEM_INSIDE_GAP);
			}
			originalScale = trans.localScale;
			originalAngle = trans.localEulerAngles.z;
		}
		
		public void SetHair(int id , string prefix)
		{
			// hairId starts at 0, so a first call with id 0 returns here and leaves the prefab's
			// sprite untouched.
			if(hairId == id)
			{
				return;
			}
			hairId = id;
			BodyData data = null;
			if (dir == Dir.Front)
			{
				data = SceneModel.Instance.GetBodyData(prefix + "frontHair" + id);
			}
			else
			{
				data = SceneModel.Instance.GetBodyData(prefix + "backHair" + id);
			}

			if (data == null)
			{
				spriteRenderer.sprite = null;
				spriteRenderer.transform.SetLocalXY(0,0);
				hairHeight = 0;
				return;
			}
			
			spriteRenderer.sprite = AssetBundleManager.Instance.GetHairSprite(data.sprite);
			spriteRenderer.transform.SetLocalXY(data.spriteX, data.spriteY);
			// Top edge of the sprite: a sprite centred at local y 0.5 and 0.4 tall gives 0.5 + 0.2
			// = 0.7.
			hairHeight = spriteRenderer.transform.localPosition.y + spriteRenderer.bounds.size.y / 2;
		}
		
		public void SetHairColor(Color32 color)
		{
			this.color = color;
			spriteRenderer.color = color;
		}

		public void SetHairVisible(bool val)
		{
			if(transform.gameObject.activeSelf == val)
			{
				return;
			}
			transform.gameObject.SetActive(val);
		}

		public bool IsVisibled()
		{
			return transform.gameObject.activeSelf;
		}
	}

}
