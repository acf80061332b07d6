/*
 * Plays a short sound whenever an item other than a character enters its trigger; all other
 * behaviour comes from BaseItem.
 */
using Game.Core;
using Game.Main.Model;
namespace Game.Component
{
	public class ItemScannerItem : BaseItem
	{
		public override void Init(ItemArchiveData data)
		{
			base.Init(data);
		}

		public override void OnOtherItemTriggerEnter(BaseItem item)
		{
			base.OnOtherItemTriggerEnter(item);
			if (item != null && !(item is CharacterItem))
			{
				Singleton<Game.Manager.AudioManager>.Instance.PlaySound("sound_di", 0);
			}
		}
	}
}
