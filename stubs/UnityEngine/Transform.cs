// Stand-in for the engine (Unity): the transform hierarchy (local and world position, rotation, scale).
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Transform : Component
    {
        internal readonly List<Transform> children = new List<Transform>();
        Transform m_parent;
        Vector3 m_localEuler;

        public Vector3 localPosition { get; set; }
        public Vector3 localScale { get; set; } = Vector3.one;

        public Transform parent
        {
            get { return m_parent; }
            set { SetParent(value); }
        }

        public int childCount { get { return children.Count; } }

        public Vector3 localEulerAngles
        {
            get { return m_localEuler; }
            set { m_localEuler = new Vector3(Mathf.Repeat(value.x, 360f), Mathf.Repeat(value.y, 360f), Mathf.Repeat(value.z, 360f)); }
        }

        public Quaternion localRotation
        {
            get { return Quaternion.Euler(m_localEuler); }
            set { localEulerAngles = value.eulerAngles; }
        }

        public Quaternion rotation
        {
            get { return m_parent == null ? localRotation : m_parent.rotation * localRotation; }
            set { localRotation = m_parent == null ? value : Quaternion.Inverse(m_parent.rotation) * value; }
        }

        public Vector3 eulerAngles
        {
            get { return rotation.eulerAngles; }
            set { rotation = Quaternion.Euler(value); }
        }

        public Vector3 lossyScale
        {
            get { return m_parent == null ? localScale : Vector3.Scale(m_parent.lossyScale, localScale); }
        }

        public Vector3 position
        {
            get { return m_parent == null ? localPosition : m_parent.TransformPoint(localPosition); }
            set { localPosition = m_parent == null ? value : m_parent.InverseTransformPoint(value); }
        }

        public Vector3 TransformPoint(Vector3 p)
        {
            // Applies the world scale before the world rotation, which can differ from Unity's
            // full matrix when a rotated child sits under a non-uniformly scaled parent.
            return position + rotation * Vector3.Scale(lossyScale, p);
        }

        public Vector3 InverseTransformPoint(Vector3 p)
        {
            Vector3 local = Quaternion.Inverse(rotation) * (p - position);
            Vector3 s = lossyScale;
            return new Vector3(s.x == 0 ? 0 : local.x / s.x, s.y == 0 ? 0 : local.y / s.y, s.z == 0 ? 0 : local.z / s.z);
        }

        public void SetParent(Transform parent)
        {
            SetParent(parent, true);
        }

        public void SetParent(Transform parent, bool worldPositionStays)
        {
            if (parent == m_parent) return;
            Vector3 pos = position;
            Quaternion rot = rotation;
            Vector3 scale = lossyScale;
            bool wasActive = gameObject.activeInHierarchy;
            if (m_parent != null) m_parent.children.Remove(this);
            m_parent = parent;
            if (parent != null) parent.children.Add(this);
            if (worldPositionStays)
            {
                position = pos;
                rotation = rot;
                Vector3 ps = parent == null ? Vector3.one : parent.lossyScale;
                localScale = new Vector3(ps.x == 0 ? 0 : scale.x / ps.x, ps.y == 0 ? 0 : scale.y / ps.y, ps.z == 0 ? 0 : scale.z / ps.z);
            }
            if (!wasActive && gameObject.activeInHierarchy) gameObject.Wake();
        }

        public bool IsChildOf(Transform parent)
        {
            for (Transform t = this; t != null; t = t.m_parent)
            {
                if (t == parent) return true;
            }
            return false;
        }

        public Transform GetChild(int index)
        {
            return children[index];
        }

        public void SetAsLastSibling()
        {
            SetSiblingIndex(int.MaxValue);
        }

        public void SetSiblingIndex(int index)
        {
            // Does nothing for a root transform, unlike Unity, which orders root objects among the
            // scene's roots.
            if (m_parent == null) return;
            m_parent.children.Remove(this);
            m_parent.children.Insert(Mathf.Clamp(index, 0, m_parent.children.Count), this);
        }

        /// <summary>Finds a descendant by a path of child names ("a/b"). On a placeholder a missing child is made blank.</summary>
        public Transform Find(string n)
        {
            Transform current = this;
            foreach (string part in n.Split('/'))
            {
                Transform next = null;
                foreach (Transform child in current.children)
                {
                    if (child.name == part && !child.gameObject.destroyed)
                    {
                        next = child;
                        break;
                    }
                }
                if (next == null)
                {
                    GameObject owner = current.gameObject;
                    if (!owner.isPlaceholder) return null;
                    GameObject blank = GameObject.Placeholder(part, owner.isAsset, owner.placeholderSprites);
                    blank.transform.SetParent(current, false);
                    next = blank.transform;
                }
                current = next;
            }
            return current;
        }

        internal void CopyLocal(Transform other)
        {
            localPosition = other.localPosition;
            m_localEuler = other.m_localEuler;
            localScale = other.localScale;
        }

        /// <summary>The object's path from its root, as Engine.Show prints it.</summary>
        public string GetPath()
        {
            return m_parent == null ? name : m_parent.GetPath() + "/" + name;
        }
    }
}
