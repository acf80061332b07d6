/*
 * Hatches an egg item: CreatePet swaps it in the scene for a new item with the first id in its
 * createIds, then drops that item from where the egg stood with a blink sound and effect. An egg
 * without createIds stays as it is.
 */
using Game.Const;
using Game.Core;
using Game.Main.View;
using Game.Manager;
using UnityEngine;

namespace Game.Component
{
    /// <summary>
    /// 宠物蛋: hatches into the pet that its config names (createIds[0]), where it lay.
    /// </summary>
    public class PetEggItem : BaseItem
    {
        public void CreatePet()
        {
            if (itemData.createIds == null || itemData.createIds.Length < 1)
            {
                return;
            }
            // Read before ChangeItem, which takes the egg out of the scene.
            Vector3 position = transform.position;
            BaseItem pet = Singleton<Scene>.Instance.ChangeItem(this, itemData.createIds[0]);
            if (pet != null)
            {
                pet.DropDown(position, true);
                Singleton<AudioManager>.Instance.PlaySound("sound_blink");
                Singleton<EffectManager>.Instance.ShowEffect(PathConst.EFFECT + "efc_blink_1", position, 2f);
            }
        }
    }
}
