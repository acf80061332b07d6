// Stand-in for the engine (Unity): GameObjects and their blank placeholders.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>
    /// Imitates Unity's GameObject, except on a placeholder: there GetComponent adds and returns a
    /// blank component of a missing type, where Unity returns null. Abstract types, interfaces,
    /// Transform and the types listed in addedByGame are never made blank.
    /// </summary>
    public class GameObject : Object
    {
        /// <summary>
        /// Component types that the game adds itself with AddComponent: a placeholder never makes
        /// a blank one of these (or of a subclass) on GetComponent. The host may add more.
        /// </summary>
        public static readonly HashSet<Type> addedByGame = new HashSet<Type> { typeof(EventSystems.EventTrigger) };

        internal readonly List<Component> components = new List<Component>();
        internal bool activeSelfValue = true;
        /// <summary>A blank stand-in for missing art: Find makes children and GetComponent makes components.</summary>
        internal bool isPlaceholder;
        /// <summary>The sprites that a blank component's sprite lists hold.</summary>
        internal List<Sprite> placeholderSprites;
        /// <summary>Assets (prefabs in a bundle) are not in the scene: they neither update nor show.</summary>
        internal bool isAsset;

        public int layer { get; set; }
        public string tag { get; set; } = "Untagged";
        public Transform transform { get; private set; }
        public bool activeSelf { get { return activeSelfValue; } }
        public bool activeInHierarchy
        {
            get { return activeSelfValue && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
        }

        public GameObject(string name) : this(name, false)
        {
        }

        internal GameObject(string name, bool asset)
        {
            this.name = name;
            isAsset = asset;
            transform = new Transform();
            transform.owner = this;
            components.Add(transform);
            if (!asset)
            {
                Engine.objects.Add(this);
            }
        }

        public void SetActive(bool value)
        {
            if (activeSelfValue == value) return;
            bool was = activeInHierarchy;
            activeSelfValue = value;
            if (!was && activeInHierarchy) Wake();
            else if (was && !activeInHierarchy) Engine.ForEachBehaviour(this, mb => { if (mb.awoken && mb.enabled) mb.Send("OnDisable"); });
        }

        /// <summary>Runs Awake (and OnEnable) on the behaviours under this object that are active now.</summary>
        internal void Wake()
        {
            if (isAsset || !activeInHierarchy) return;
            Engine.ForEachBehaviour(this, mb =>
            {
                if (!mb.awoken)
                {
                    mb.awoken = true;
                    mb.Send("Awake");
                }
                if (mb.enabled) mb.Send("OnEnable");
            });
        }

        public T AddComponent<T>() where T : Component
        {
            return (T)AddComponent(typeof(T));
        }

        public Component AddComponent(Type type)
        {
            Component c = (Component)Activator.CreateInstance(type);
            c.owner = this;
            components.Add(c);
            if (isPlaceholder) FillSprites(c);
            if (c is MonoBehaviour mb && !isAsset && activeInHierarchy)
            {
                mb.awoken = true;
                mb.Send("Awake");
                if (mb.enabled) mb.Send("OnEnable");
            }
            return c;
        }

        public T GetComponent<T>()
        {
            T found = FindComponent<T>();
            if (found == null && isPlaceholder && MayMakeBlank(typeof(T)))
            {
                found = (T)(object)AddComponent(typeof(T));
            }
            return found;
        }

        internal T FindComponent<T>()
        {
            foreach (Component c in components)
            {
                if (c is T t && !c.destroyed) return t;
            }
            return default(T);
        }

        public T[] GetComponents<T>()
        {
            List<T> list = new List<T>();
            foreach (Component c in components)
            {
                if (c is T t && !c.destroyed) list.Add(t);
            }
            return list.ToArray();
        }

        public T[] GetComponentsInChildren<T>(bool includeInactive = false)
        {
            List<T> list = new List<T>();
            Collect(transform, list, includeInactive);
            return list.ToArray();
        }

        static void Collect<T>(Transform t, List<T> list, bool includeInactive)
        {
            if (!includeInactive && !t.gameObject.activeSelf) return;
            list.AddRange(t.gameObject.GetComponents<T>());
            foreach (Transform child in t.children) Collect(child, list, includeInactive);
        }

        static bool MayMakeBlank(Type type)
        {
            if (type.IsAbstract || type.IsInterface || !typeof(Component).IsAssignableFrom(type) || type == typeof(Transform)) return false;
            foreach (Type t in addedByGame)
            {
                if (t.IsAssignableFrom(type)) return false;
            }
            return true;
        }

        /// <summary>
        /// A blank component's serialised sprite lists hold the sprites of its bundle; a blank
        /// renderer shows the sprite named like its object, else the first.
        /// </summary>
        internal void FillSprites(Component c)
        {
            if (placeholderSprites == null || placeholderSprites.Count == 0) return;
            if (c is SpriteRenderer renderer) renderer.sprite = placeholderSprites.Find(s => s.name == name) ?? placeholderSprites[0];
            Engine.FillSpriteLists(c, placeholderSprites, 0);
        }

        internal GameObject Clone(Transform parent)
        {
            GameObject copy = new GameObject(name, false);
            copy.layer = layer;
            copy.activeSelfValue = activeSelfValue;
            copy.isPlaceholder = isPlaceholder;
            copy.placeholderSprites = placeholderSprites;
            copy.transform.CopyLocal(transform);
            if (parent != null) copy.transform.SetParent(parent, false);
            foreach (Component c in components)
            {
                if (c is Transform || c.destroyed) continue;
                copy.components.Add(c.CloneFor(copy));
            }
            foreach (Transform child in transform.children.ToArray())
            {
                child.gameObject.Clone(copy.transform);
            }
            return copy;
        }

        /// <summary>Makes a blank placeholder object, as a prefab listed in a bundle loads.</summary>
        internal static GameObject Placeholder(string name, bool asset, List<Sprite> sprites)
        {
            GameObject go = new GameObject(name, asset);
            go.isPlaceholder = true;
            go.placeholderSprites = sprites;
            return go;
        }

        /// <summary>
        /// A plain name here matches only objects that have no parent. Unity's Find also returns an
        /// active child object found by its name alone.
        /// </summary>
        public static GameObject Find(string path)
        {
            foreach (GameObject go in Engine.objects)
            {
                if (go.transform.parent == null && go.activeSelf && !go.destroyed)
                {
                    if (go.name == path) return go;
                    if (path.StartsWith(go.name + "/"))
                    {
                        Transform t = go.transform.Find(path.Substring(go.name.Length + 1));
                        if (t != null) return t.gameObject;
                    }
                }
            }
            return null;
        }
    }
}
