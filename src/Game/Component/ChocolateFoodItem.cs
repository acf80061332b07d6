/*
 * A BaseItem subtype that adds no behaviour of its own.
 */
using Game.Main.Model;
using UnityEngine;
namespace Game.Component
{
    public class ChocolateFoodItem : BaseItem
    {
    }
}
