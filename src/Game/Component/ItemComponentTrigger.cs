/*
 * Gives an item's child collider a type and an owner, so other code can tell which part of which
 * item it belongs to. It also passes 2D trigger enter and exit events to callbacks set in Init.
 * The owner sets all fields once through Init. After that, the trigger calls OnEnterCollision or
 * OnExitCollision with the other item and itself.
 */
using UnityEngine;
namespace Game.Component
{
	/// <summary>
	/// A child trigger that links a collider area to its owner item; only leg triggers react to
	/// items' colliders.
	/// </summary>
	public class ItemComponentTrigger : MonoBehaviour
	{
		public enum Type
		{
			Default,
			LeftHand,
			RightHand,
			LeftLeg,
			RightLeg,
			Mouth,
			Head,
			Face,
			Body,
			LeftTyre,
			RightTyre,
			CarColor,
			WaterOutlet,
			ElectricMachineBox,
			InfusionBagBox,
			WeightliftingMachineLeftWheel,
			WeightliftingMachineRightWheel
		}

		public delegate void EnterCollision(BaseItem item, ItemComponentTrigger trigger);

		public delegate void ExitCollision(BaseItem item, ItemComponentTrigger trigger);

		/// <summary>
		/// Callback signature that returns a transform for an item attaching through this trigger.
		/// </summary>
		public delegate Transform AttachItem(BaseItem item, ItemComponentTrigger trigger);

		public Type type;

		public BaseItem owner;

		public EnterCollision OnEnterCollision;

		public ExitCollision OnExitCollision;

		public AttachItem OnAttachItem;

		private void OnTriggerEnter2D(Collider2D collision)
		{
			if (collision.gameObject.layer == BaseItem.ITEM_LAYER && (type == Type.LeftLeg || type == Type.RightLeg))
			{
				// Only colliders on the item layer count, and the item is read from the collider's
				// parent transform, so item colliders must sit one level below their BaseItem.
				BaseItem item = collision.transform.parent.GetComponent<BaseItem>();
				if (item != null && OnEnterCollision != null)
				{
					OnEnterCollision(item, this);
				}
			}
		}

		private void OnTriggerExit2D(Collider2D collision)
		{
			if (collision.gameObject.layer == BaseItem.ITEM_LAYER && (type == Type.LeftLeg || type == Type.RightLeg))
			{
				BaseItem item = collision.transform.parent.GetComponent<BaseItem>();
				// A parent without a BaseItem, or a missing callback, makes the event do nothing.
				if (item != null && OnExitCollision != null)
				{
					OnExitCollision(item, this);
				}
			}
		}

		public void Init(BaseItem owner, Type componentType, EnterCollision onEnterColl, ExitCollision onExitColl, AttachItem onAttachItem)
		{
			this.owner = owner;
			type = componentType;
			OnEnterCollision = onEnterColl;
			OnExitCollision = onExitColl;
			OnAttachItem = onAttachItem;
		}
	}
}
