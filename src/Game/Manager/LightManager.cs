using System.Collections.Generic;
using Game.Core;
using UnityEngine;

namespace Game.Manager
{
    /// <summary>
    /// 灯光管理器: the scene's light, 0 (dark) to 1 (bright): the daylight that the sun sets, plus the
    /// light of each lamp that is on. It is drawn as a dark veil over the scene, as clear as the
    /// light is bright.
    /// </summary>
    public class LightManager : Singleton<LightManager>
    {
        public const string LIGHT_BUNDLE = "assets/sprite/common/light";

        private float sceneLight = 1f;
        private Dictionary<uint, float> lamps = new Dictionary<uint, float>();
        private SpriteRenderer veil;

        public LightManager()
        {
            GameObject go = new GameObject("SceneLight");
            go.transform.position = new Vector3(0, 0, -9);
            veil = go.AddComponent<SpriteRenderer>();
            AssetBundle bundle = AssetBundle.LoadFromFile(BasicScript.ClientConfig.GetPath(LIGHT_BUNDLE));
            if (bundle != null)
            {
                veil.sprite = bundle.LoadAsset<Sprite>("light_mask");
            }
            Apply();
        }

        public void SetSceneLight(float val)
        {
            sceneLight = val;
            Apply();
        }

        public void OpenLamp(uint index, float val)
        {
            lamps[index] = val;
            Apply();
        }

        public void CloseLamp(uint index)
        {
            lamps.Remove(index);
            Apply();
        }

        public void CloseAllLamps()
        {
            lamps.Clear();
            Apply();
        }

        private float GetLight()
        {
            float light = sceneLight;
            foreach (float lamp in lamps.Values)
            {
                light += lamp;
            }
            return Mathf.Clamp01(light);
        }

        private void Apply()
        {
            veil.color = new Color(0, 0, 0, 1 - GetLight());
        }
    }
}
