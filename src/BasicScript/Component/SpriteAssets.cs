using System.Collections.Generic;
using UnityEngine;

namespace BasicScript.Component
{
    /// <summary>
    /// 图片资源: a list of sprites set on the prefab, looked up by index or by name.
    /// </summary>
    public class SpriteAssets : MonoBehaviour
    {
        public SpriteAssetsData data = new SpriteAssetsData();

        public Sprite GetSprite(string name)
        {
            return data.sprites.Find(s => s.name == name);
        }
    }

    public class SpriteAssetsData
    {
        public List<Sprite> sprites = new List<Sprite>();
    }
}
