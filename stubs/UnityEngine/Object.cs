// Stand-in for the engine (Unity): objects, components and the transform hierarchy. Nothing is
// drawn; Engine.Show lists what a player would see.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        string m_name;
        public virtual string name { get { return m_name; } set { m_name = value; } }
        internal bool destroyed;

        public static implicit operator bool(Object exists)
        {
            return !ReferenceEquals(exists, null) && !exists.destroyed;
        }

        public static bool operator ==(Object a, Object b)
        {
            bool aNull = !a, bNull = !b;
            if (aNull || bNull) return aNull && bNull;
            return ReferenceEquals(a, b);
        }

        public static bool operator !=(Object a, Object b)
        {
            return !(a == b);
        }

        public override bool Equals(object other)
        {
            return other is Object o ? this == o : other == null && !this;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override string ToString()
        {
            // Gives the bare name, unlike Unity, whose Object.ToString also names the object's
            // type in brackets after it.
            return name;
        }

        public static T Instantiate<T>(T original) where T : Object
        {
            return Instantiate(original, null);
        }

        public static T Instantiate<T>(T original, Transform parent) where T : Object
        {
            GameObject source = original is Component c ? c.gameObject : original as GameObject;
            if (source == null)
            {
                // An Object that is neither a GameObject, a Component nor a Texture2D comes back
                // as the same instance, unlike Unity, which makes a new copy of any Object passed
                // to Instantiate.
                return original is Texture2D texture ? texture.Copy() as T : original;
            }
            GameObject copy = source.Clone(parent);
            copy.name = source.name + "(Clone)";
            copy.Wake();
            if (original is Component)
            {
                int index = source.components.IndexOf(original as Component);
                return copy.components[index] as T;
            }
            return copy as T;
        }

        /// <summary>Marks the object destroyed; it leaves the scene at the end of the frame.</summary>
        public static void Destroy(Object obj)
        {
            if (!obj)
            {
                return;
            }
            Engine.destroyQueue.Add(obj);
        }
    }

    public class Component : Object
    {
        internal GameObject owner;

        public GameObject gameObject { get { return owner; } }
        public override string name
        {
            get { return owner != null ? owner.name : base.name; }
            set { if (owner != null) owner.name = value; else base.name = value; }
        }
        public Transform transform { get { return owner.transform; } }

        public T GetComponent<T>() { return owner.GetComponent<T>(); }
        public T[] GetComponents<T>() { return owner.GetComponents<T>(); }
        public T[] GetComponentsInChildren<T>(bool includeInactive = false) { return owner.GetComponentsInChildren<T>(includeInactive); }
        public T GetComponentInParent<T>()
        {
            for (Transform t = transform; t != null; t = t.parent)
            {
                T found = t.gameObject.FindComponent<T>();
                if (found != null) return found;
            }
            return default(T);
        }

        internal virtual Component CloneFor(GameObject go)
        {
            Component copy = (Component)MemberwiseClone();
            copy.owner = go;
            return copy;
        }
    }

    public class Behaviour : Component
    {
        bool m_enabled = true;
        public bool enabled
        {
            get { return m_enabled; }
            set
            {
                if (m_enabled == value) return;
                m_enabled = value;
                if (this is MonoBehaviour mb && gameObject.activeInHierarchy && mb.awoken)
                {
                    mb.Send(value ? "OnEnable" : "OnDisable");
                }
            }
        }
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool awoken;
        internal bool started;
        static readonly Dictionary<string, MethodInfo> messages = new Dictionary<string, MethodInfo>();

        public Coroutine StartCoroutine(IEnumerator routine)
        {
            Coroutine co = new Coroutine(this, routine);
            Engine.coroutines.Add(co);
            co.Step();
            return co;
        }

        internal override Component CloneFor(GameObject go)
        {
            MonoBehaviour copy = (MonoBehaviour)base.CloneFor(go);
            copy.awoken = false;
            copy.started = false;
            return copy;
        }

        /// <summary>Calls a message method (Awake, Update, ...) of any access level if the class has one.</summary>
        internal bool Send(string message, params object[] args)
        {
            MethodInfo method = Find(GetType(), message, args.Length);
            if (method == null) return false;
            method.Invoke(this, args);
            return true;
        }

        static MethodInfo Find(Type type, string message, int argCount)
        {
            string key = type.FullName + ":" + message;
            MethodInfo found;
            if (messages.TryGetValue(key, out found)) return found;
            for (Type t = type; t != null && t != typeof(MonoBehaviour); t = t.BaseType)
            {
                foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (m.Name == message && m.GetParameters().Length == argCount)
                    {
                        found = m;
                        break;
                    }
                }
                if (found != null) break;
            }
            messages[key] = found;
            return found;
        }
    }
}
