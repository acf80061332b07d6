/*
 * Controls a character's head sprite. The constructor sets its depth to the caller's z steps of
 * ZAxisConst.ITEM_INSIDE_GAP and picks the attach point: the AttachPoint child for a Child and the
 * head itself otherwise. SetHead loads the sprite and offset from the body data keyed prefix +
 * "head" + id.
 */
using System;
using Game.Core;
using Game.Const;
using Game.Main.Model;
using Game.Manager;
using Game.XH;
using UnityEngine;

namespace Game.Component.Character
{
	public class Head : CharacterComponent
	{
		private CharacterItem.Type type;
		public int headId;
		public Color32 color;
		private Transform attachPoint;

		public Head(Transform trans, int z , CharacterItem.Type type)  : base(trans)
		{
			trans.SetLocalZ(z * ZAxisConst.ITEM_INSIDE_GAP);
			this.type = type;
			if (type == CharacterItem.Type.Child)
			{
				attachPoint = trans.Find("AttachPoint");
			}
			else
			{
				attachPoint = trans;
			}
		}

		/// <summary>
		/// Repeating the current id does nothing; id 0 clears the sprite and offset, and an id with
		/// no body data clears them too and also logs an error.
		/// </summary>
		public void SetHead(int id , string prefix)
		{
			if(headId == id)
			{
				return;
			}
			headId = id;
			if (headId == 0)
			{
				spriteRenderer.sprite = null;
				spriteRenderer.transform.SetLocalXY(0,0);
				return;
			}
			BodyData data = SceneModel.Instance.GetBodyData(prefix + "head" + id);
			if (data == null)
			{
				spriteRenderer.sprite = null;
				spriteRenderer.transform.SetLocalXY(0,0);
				Debug.LogError("配置不存在");
				return;
			}
			spriteRenderer.sprite = AssetBundleManager.Instance.GetClothingSprite(data.sprite);
			spriteRenderer.transform.SetLocalXY(data.spriteX, data.spriteY);
		}

		public void SetColor(Color32 color)
		{
			this.color = color;
			ChangeSpriteColor(spriteRenderer, color);
		}

		public Transform GetAttachPoint()
		{
			return attachPoint;
		}

		public void SetBoxColliderEnabled(bool val)
		{
			BoxCollider2D bc = transform.GetComponent<BoxCollider2D>();
			if (bc != null)
			{
				bc.enabled = val;
				
			}
		}
	}
}
