/*
 * Sets the item's sprite at Init from the model's SpriteAssets, using the configured script
 * parameter string as the sprite key. With no parameter it logs an error with the item id and
 * keeps the current sprite.
 */
using Game.Component;
using Game.Core;
using Game.Main.Model;
using Game.Manager;
using UnityEngine;
using BasicScript;
using Game.XH;
using BasicScript.Component;

namespace Game.Component
{
    public class SpriteIdItem : BaseItem
    {
        public SpriteIdItem() : base()
        {
        }

        public override void Init(ItemArchiveData data)
        {
            base.Init(data);
            InitSprite();
        }

        private void InitSprite()
        {
            SpriteAssets assets = model.GetComponent<SpriteAssets>();
            if (!string.IsNullOrEmpty(itemData.scriptParams))
            {
                model.GetComponent<SpriteRenderer>().sprite = assets.GetSprite(itemData.scriptParams);
            }
            else
            {
                Debug.LogError("配置错误" + itemData.id);
            }
        }
    }
}
