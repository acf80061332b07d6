/*
 * A CharacterItem subtype that adds no members of its own.
 */
using Game.Main.Model;
using UnityEngine;

namespace Game.Component
{
    public class ChildItem : CharacterItem
    {
    }
}
