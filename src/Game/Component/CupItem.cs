using Game.Const;
using Game.Main.Model;
using Game.XH;
using SimpleJSON;
using UnityEngine;

namespace Game.Component
{
    /// <summary>
    /// 杯子: a cup that kettles and juicers fill. Its Model/Water part rises with the fill (0 to
    /// 1) in the mixed colour of what was poured; a character drinks it empty. The fill is saved
    /// under "62", the colour under "30"-"32".
    /// </summary>
    public class CupItem : BaseItem
    {
        public float fillAmount;
        private Color mixColor = Color.clear;
        private SpriteRenderer water;

        public override void Init(ItemArchiveData data)
        {
            base.Init(data);
            water = model.Find("Water").GetComponent<SpriteRenderer>();
            fillAmount = data.floatParam1;
            mixColor = data.color;
            UpdateWater();
        }

        public bool CanAdd()
        {
            return fillAmount < 1;
        }

        public bool isFull()
        {
            return fillAmount >= 1;
        }

        public void AddFill(float val)
        {
            fillAmount = Mathf.Clamp01(fillAmount + val);
            UpdateWater();
        }

        /// <summary>
        /// What is poured in mixes with what is in the cup, weighed by how full it is.
        /// </summary>
        public void UpdateMixColor(Color color)
        {
            mixColor = mixColor.a == 0 ? color : Color.Lerp(mixColor, color, Mathf.Clamp01(Time.deltaTime / Mathf.Max(fillAmount, 0.01f)));
            UpdateWater();
        }

        private void UpdateWater()
        {
            XHTransform.SetObjectActive(water.transform, fillAmount > 0);
            XHTransform.SetLocalScaleXY(water.transform, 1, fillAmount);
            water.color = mixColor;
        }

        public override bool CanEat()
        {
            return fillAmount > 0;
        }

        /// <summary>
        /// Drunk, the cup is empty and stays.
        /// </summary>
        protected override void OnEaten()
        {
            fillAmount = 0;
            mixColor = Color.clear;
            UpdateWater();
            DropDown(transform.position, true);
        }

        public override void PackData(JSONObject obj)
        {
            base.PackData(obj);
            Color32 color = mixColor;
            obj["62"] = fillAmount;
            obj[EncodeConst.ID_30] = color.r;
            obj[EncodeConst.ID_31] = color.g;
            obj[EncodeConst.ID_32] = color.b;
        }
    }
}
