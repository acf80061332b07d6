/*
 * A fillable infusion bag whose liquid level is drawn by a shader on the WaterFill sprite. Init
 * passes the sprite's vertical range inside its texture to the material and starts the bag full.
 * MinusFillAmount drains it. CheckColls lets a touching support stand take the bag before normal
 * collision handling.
 */
using Game.Core;
using Game.XH;
using SimpleJSON;
using UnityEngine;
namespace Game.Component
{
	public class InfusionBagItem : BaseItem
	{
		public float fillAmount;

		protected SpriteRenderer waterSprite;

		public override void Init(Game.Main.Model.ItemArchiveData data)
		{
			base.Init(data);
			waterSprite = model.Find("WaterFill").GetComponent<SpriteRenderer>();
			float height = waterSprite.sprite.texture.height;
			Rect textureRect = waterSprite.sprite.textureRect;
			// Normalised texture range of the sprite: yMin 256 and yMax 512 in a 1024-high texture
			// give _StartY 0.25 and _TotalY 0.25, so _Fill maps onto the sprite's part of the
			// texture.
			float startY = textureRect.yMin / height;
			float totalY = textureRect.yMax / height - startY;
			waterSprite.material.SetFloat("_StartY", startY);
			waterSprite.material.SetFloat("_TotalY", totalY);
			waterSprite.color = itemData.bodyColor;
			SetFillAmount(1f);
		}

		protected override void CheckColls()
		{
			int i = 0;
			for (int count = itemCompColls.Count; i < count; i++)
			{
				ItemComponentTrigger.Type type = itemCompColls[i].trigger.type;
				if (type == ItemComponentTrigger.Type.InfusionBagBox)
				{
					BaseItem owner = itemCompColls[i].trigger.owner;
					// A support of script type 159 that accepts the bag ends the check at once; if
					// none accepts, base handling runs.
					if (owner.itemData.scriptType == 159 && ((InfusionSupportItem)owner).ChangeInfusionBag(this))
					{
						return;
					}
				}
			}
			base.CheckColls();
		}

		public void MinusFillAmount(float val)
		{
			if (fillAmount > 0f)
			{
				// Drains at half the given amount and clamps at 0; an empty bag ignores further
				// calls.
				fillAmount -= val / 2f;
				if (fillAmount < 0f)
				{
					fillAmount = 0f;
				}
				SetFillAmount(fillAmount);
			}
		}

		protected void SetFillAmount(float val)
		{
			fillAmount = val;
			waterSprite.material.SetFloat("_Fill", fillAmount);
		}
	}
}
