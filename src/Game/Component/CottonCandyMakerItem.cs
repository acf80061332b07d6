/*
 * Disables its own drag effect and drag sound, so they play only when a CottonCandyItem calls
 * PlayCottonCandyEfc and stop when it calls StopCottonCandyEfc.
 */
using Game.Const;
using Game.Main.Model;
using Game.XH;
using Game.Core;
using Game.Manager;
using UnityEngine;

namespace Game.Component
{
	public class CottonCandyMakerItem : BaseItem
	{
		public override void Init(ItemArchiveData data)
		{
			base.Init(data);
		}

		protected override void PlayDragEffect(float z = -ZAxisConst.ITEM_INSIDE_EFC, int sortType = 0)
		{
		}

		protected override void PlayDragSound()
		{
		}

		public void PlayCottonCandyEfc()
		{
			// Calls the base versions directly, bypassing the empty overrides above.
			base.PlayDragEffect(-ZAxisConst.ITEM_INSIDE_EFC, 0);
			base.PlayDragSound();
		}

		protected override void StopDragEffect()
		{
		}

		public void StopCottonCandyEfc()
		{
			base.StopDragEffect();
			base.StopDragSound();
		}
	}
}
