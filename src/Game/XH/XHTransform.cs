/*
 * Extension methods that replace one or two parts of a transform's position, scale or z angle, or
 * set its active flag, and keep the rest. Each reads the whole vector, builds a new one and
 * assigns it back. This is needed because a Vector3 read from a property is a copy, and changing
 * its x alone would not reach the transform.
 */
using UnityEngine;

namespace Game.XH
{
    /// <summary>
    /// Transform helpers: set one coordinate, the z angle or the active state. Each accepts a
    /// missing (null) transform and then does nothing.
    /// </summary>
    public static class XHTransform
    {
        public static void SetObjectActive(this Transform t, bool active)
        {
            // activeSelf is the object's own flag, so an object under an inactive parent can pass
            // this test and still stay hidden.
            if (t != null && t.gameObject.activeSelf != active)
            {
                t.gameObject.SetActive(active);
            }
        }

        public static void SetLocalX(this Transform t, float x)
        {
            if (t == null) return;
            Vector3 p = t.localPosition;
            t.localPosition = new Vector3(x, p.y, p.z);
        }

        public static void SetLocalY(this Transform t, float y)
        {
            if (t == null) return;
            Vector3 p = t.localPosition;
            t.localPosition = new Vector3(p.x, y, p.z);
        }

        public static void SetLocalZ(this Transform t, float z)
        {
            if (t == null) return;
            Vector3 p = t.localPosition;
            t.localPosition = new Vector3(p.x, p.y, z);
        }

        /// <summary>
        /// Unlike the other methods, this one sets the world z, so under a moved or scaled parent
        /// the resulting local z differs from the value given.
        /// </summary>
        public static void SetZ(this Transform t, float z)
        {
            if (t == null) return;
            Vector3 p = t.position;
            t.position = new Vector3(p.x, p.y, z);
        }

        public static void SetLocalXY(this Transform t, float x, float y)
        {
            if (t == null) return;
            t.localPosition = new Vector3(x, y, t.localPosition.z);
        }

        public static void SetLocalXY(this Transform t, Vector2 pos)
        {
            SetLocalXY(t, pos.x, pos.y);
        }

        public static void SetLocalScaleXY(this Transform t, float x, float y)
        {
            if (t == null) return;
            t.localScale = new Vector3(x, y, t.localScale.z);
        }

        public static void SetLocalRotationZ(this Transform t, float z)
        {
            if (t == null) return;
            Vector3 e = t.localEulerAngles;
            // The z angle is replaced in degrees, not added to: angles (0, 0, 30) with z = 90
            // become (0, 0, 90).
            t.localEulerAngles = new Vector3(e.x, e.y, z);
        }
    }
}
