using BasicScript.Component;
using Game.Main.Model;
using SimpleJSON;
using UnityEngine;

namespace Game.Component
{
    /// <summary>
    /// 土堆: a mound that a sprinkler waters. Each GrowUp grows it one stage (the stage's sprite
    /// of its SpriteAssets) until the last; the stage is saved under "33".
    /// </summary>
    public class MoundItem : BaseItem
    {
        private SpriteAssets spriteAssets;
        private int stage;

        public override void Init(ItemArchiveData data)
        {
            base.Init(data);
            spriteAssets = model.GetComponent<SpriteAssets>();
            SetStage(data.state);
        }

        /// <summary>
        /// Grows one stage; false when it is fully grown already.
        /// </summary>
        public bool GrowUp()
        {
            if (stage >= spriteAssets.data.sprites.Count - 1)
            {
                return false;
            }
            SetStage(stage + 1);
            return true;
        }

        private void SetStage(int val)
        {
            stage = Mathf.Clamp(val, 0, Mathf.Max(0, spriteAssets.data.sprites.Count - 1));
            if (spriteAssets.data.sprites.Count > 0)
            {
                model.GetComponent<SpriteRenderer>().sprite = spriteAssets.data.sprites[stage];
            }
        }

        public override void PackData(JSONObject obj)
        {
            base.PackData(obj);
            obj["33"] = stage;
        }
    }
}
