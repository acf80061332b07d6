/*
 * Declares the island item, which adds no behaviour to what it inherits from BaseItem.
 */
using SimpleJSON;
using UnityEngine;
namespace Game.Component
{
	public class IslandItem : BaseItem
	{
	}
}
