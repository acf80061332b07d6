/*
 * When the card's trigger meets an item of script type 139, that item is cast to POSItem and told
 * to run SwipingCard.
 */
using Game.Main.Model;
using Game.Core;
using Game.Main.View;

namespace Game.Component
{
	public class CreditCardItem : BaseItem
	{
		public override void Init(ItemArchiveData data)
		{
			base.Init(data);
		}

		protected override void OnItemTriggerEnter(ColliderData collData)
		{
			base.OnItemTriggerEnter(collData);
			if (collData.item != null && collData.item.itemData.scriptType == 139)
			{
				((POSItem)collData.item).SwipingCard();
			}
		}
	}
}
