/*
 * Mirrors the image of a primary monitor onto a second screen. On ResetState it finds the primary
 * by the id held in scriptParams and registers itself there; from then on the primary pushes its
 * render texture through SetTexture.
 */
using UnityEngine;
using Game.Core;
using Game.Main.Model;
using Game.Main.View;
using Game.XH;

namespace Game.Component
{
    //显示屏实体B
    public class VidiconDisplayerBItem : BaseItem
    {
        private Transform plane;
        private RenderTexture texture;

        public override void Init(ItemArchiveData data)
        {
            base.Init(data);

            plane = model.Find("Plane");
        }

        public override void ResetState()
        {
            base.ResetState();

            BaseItem displayerA = Singleton<Scene>.Instance.GetItemById(itemData.scriptParams);
            if (displayerA != null)
            {
                ((VidiconDisplayerItem)displayerA).SetTargetVidiconDisplayerB(this);
            }
        }

        //设置纹理
        public void SetTexture(RenderTexture tex)
        {
            texture = tex;
            plane.GetComponent<MeshRenderer>().material.SetTexture("_MainTex", texture);
            // A null texture hides the plane, so this screen goes dark whenever the primary has no
            // image or is linked to another second screen.
            XHTransform.SetObjectActive(plane, texture != null);
        }
    }
}
