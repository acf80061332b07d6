/*
 * Each tap advances the model's sprite through the SpriteAssets list, wrapping at the end. The
 * index is restored from the archive state and saved under "33".
 */
using Game.Main.Model;
using BasicScript.Component;
using Game.Manager;
using Game.XH;
using UnityEngine;
using SimpleJSON;
using Game.Core;

namespace Game.Component
{
    public class ClickChangerBItem : BaseItem
    {
        private SpriteAssets spriteAssets; //素材
        private int index;//当前下标

        public override void Init(ItemArchiveData data)
        {
            base.Init(data);
            spriteAssets = model.GetComponent<SpriteAssets>();
            // A saved index outside the list is wrapped by SetState.
            SetState(data.state);
        }

        public override void QuicklyTouch(TouchEventData touchEventData)
        {
            base.QuicklyTouch(touchEventData);
            SetState(index + 1);
            Singleton<AudioManager>.Instance.PlaySound("sound_btn_1");
        }

        private void SetState(int val)
        {
            index = val;
            // Below 0 wraps to the last sprite, and at or past the count wraps to 0. With 3
            // sprites, index 2 plus one gives 0.
            if (index < 0)
            {
                index = spriteAssets.data.sprites.Count - 1;
            }
            else if (index >= spriteAssets.data.sprites.Count)
            {
                index = 0;
            }


            SpriteRenderer spriteRenderer = model.GetComponent<SpriteRenderer>();
            spriteRenderer.sprite = spriteAssets.data.sprites[index];
           
        }

        public override void PackData(JSONObject obj)
        {
            base.PackData(obj);
            obj["33"] = index;
        }
    }
}
