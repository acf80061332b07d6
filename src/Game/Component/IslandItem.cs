using SimpleJSON;
using UnityEngine;
using XFABManager;
namespace Game.Component
{
	/// <summary>
	/// Has no behaviour beyond BaseItem.
	/// </summary>
	public class IslandItem : BaseItem
	{
	}
}
