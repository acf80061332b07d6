using Game.XH;
using UnityEngine;

namespace Game.Component
{
    /// <summary>
    /// 绳子: the rope of a stethoscope; ResetJoint lays its joint (the model) straight again.
    /// </summary>
    public class RopeItem : BaseItem
    {
        public void ResetJoint()
        {
            XHTransform.SetLocalXY(model, 0, 0);
            model.localEulerAngles = Vector3.zero;
        }
    }
}
