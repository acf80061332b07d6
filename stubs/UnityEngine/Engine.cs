// Stand-in for the engine (Unity): the frame loop that the host calls, coroutines, and the
// listing (Show) that takes the renderer's place.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Text;

namespace UnityEngine
{
    public static class Engine
    {
        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<Coroutine> coroutines = new List<Coroutine>();
        internal static readonly List<Object> destroyQueue = new List<Object>();
        internal static readonly List<string> guiLabels = new List<string>();

        /// <summary>Runs one frame: Start, Update, coroutines, LateUpdate, OnGUI, end of frame, destruction.</summary>
        public static void Frame()
        {
            Time.Advance();
            Input.BeginFrame();
            foreach (MonoBehaviour mb in Behaviours())
            {
                if (!mb.started && Live(mb))
                {
                    mb.started = true;
                    mb.Send("Start");
                }
            }
            Physics2D.Simulate();
            foreach (MonoBehaviour mb in Behaviours())
            {
                if (mb.started && Live(mb)) mb.Send("Update");
            }
            StepCoroutines(false);
            foreach (MonoBehaviour mb in Behaviours())
            {
                if (mb.started && Live(mb)) mb.Send("LateUpdate");
            }
            guiLabels.Clear();
            foreach (MonoBehaviour mb in Behaviours())
            {
                if (mb.started && Live(mb)) mb.Send("OnGUI");
            }
            StepCoroutines(true);
            foreach (Object o in destroyQueue.ToArray()) DestroyNow(o);
            destroyQueue.Clear();
        }

        /// <summary>Tells every behaviour that the application gained or lost focus.</summary>
        public static void Focus(bool focus)
        {
            foreach (MonoBehaviour mb in Behaviours())
            {
                if (Live(mb)) mb.Send("OnApplicationFocus", focus);
            }
        }

        /// <summary>Ends the player: every object is destroyed (OnDestroy runs), then all is cleared.</summary>
        public static void Quit()
        {
            // OnApplicationQuit is never sent here. Unity, by contrast, sends it to the behaviours
            // before the objects are destroyed.
            foreach (GameObject go in objects.ToArray())
            {
                if (go.transform.parent == null) DestroyNow(go);
            }
            Reset();
        }

        /// <summary>Destroys every object and clears time, input and coroutines, as a new start of the player.</summary>
        public static void Reset()
        {
            foreach (GameObject go in objects.ToArray()) go.destroyed = true;
            objects.Clear();
            coroutines.Clear();
            destroyQueue.Clear();
            guiLabels.Clear();
            Time.Reset();
            Input.Clear();
            Physics2D.Forget(null);
            AudioSource.played.Clear();
        }

        static bool Live(MonoBehaviour mb)
        {
            return !mb.destroyed && mb.enabled && mb.gameObject.activeInHierarchy;
        }

        static List<MonoBehaviour> Behaviours()
        {
            List<MonoBehaviour> list = new List<MonoBehaviour>();
            foreach (GameObject go in objects.ToArray())
            {
                if (go.destroyed) continue;
                foreach (Component c in go.components.ToArray())
                {
                    if (c is MonoBehaviour mb) list.Add(mb);
                }
            }
            return list;
        }

        internal static void ForEachBehaviour(GameObject go, Action<MonoBehaviour> action)
        {
            foreach (Component c in go.components.ToArray())
            {
                if (c is MonoBehaviour mb && !mb.destroyed) action(mb);
            }
            foreach (Transform child in go.transform.children.ToArray())
            {
                if (child.gameObject.activeSelf) ForEachBehaviour(child.gameObject, action);
            }
        }

        internal static void ForEachOn(GameObject go, Action<MonoBehaviour> action)
        {
            foreach (Component c in go.components.ToArray())
            {
                if (c is MonoBehaviour mb && !mb.destroyed && mb.enabled) action(mb);
            }
        }

        static void StepCoroutines(bool endOfFrame)
        {
            foreach (Coroutine co in coroutines.ToArray())
            {
                if (!co.done && co.Ready(endOfFrame)) co.Step();
            }
            coroutines.RemoveAll(c => c.done);
        }

        internal static void DestroyNow(Object obj)
        {
            if (!obj) return;
            if (obj is GameObject go)
            {
                foreach (Transform child in go.transform.children.ToArray()) DestroyNow(child.gameObject);
                foreach (Component c in go.components.ToArray())
                {
                    // Only OnDestroy is sent. Unity first sends OnDisable to each enabled
                    // behaviour of an active object it destroys, which this stub never does.
                    if (c is MonoBehaviour mb && mb.awoken) mb.Send("OnDestroy");
                    c.destroyed = true;
                }
                Physics2D.Forget(go);
                if (go.transform.parent != null) go.transform.parent.children.Remove(go.transform);
                objects.Remove(go);
                go.destroyed = true;
            }
            else if (obj is Component c)
            {
                if (c is Transform) return;
                if (c is MonoBehaviour mb && mb.awoken) mb.Send("OnDestroy");
                c.destroyed = true;
                c.gameObject.components.Remove(c);
            }
            else
            {
                obj.destroyed = true;
            }
        }

        /// <summary>Fills the sprite lists (fields of List&lt;Sprite&gt; or Sprite[]) of a blank component and of its data objects.</summary>
        internal static void FillSpriteLists(object target, List<Sprite> sprites, int depth)
        {
            if (target == null || depth > 2) return;
            for (Type t = target.GetType(); t != null && t.Assembly != typeof(Engine).Assembly; t = t.BaseType)
            {
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (f.FieldType == typeof(List<Sprite>)) f.SetValue(target, new List<Sprite>(sprites));
                    else if (f.FieldType == typeof(Sprite[])) f.SetValue(target, sprites.ToArray());
                    else if (f.FieldType.IsClass && !f.FieldType.IsArray && f.FieldType != typeof(string) && !typeof(Object).IsAssignableFrom(f.FieldType)
                        && !typeof(IEnumerable).IsAssignableFrom(f.FieldType) && !typeof(Delegate).IsAssignableFrom(f.FieldType)
                        && f.FieldType.GetConstructor(Type.EmptyTypes) != null && f.FieldType.Assembly == t.Assembly)
                    {
                        object data = f.GetValue(target);
                        if (data == null)
                        {
                            data = Activator.CreateInstance(f.FieldType);
                            f.SetValue(target, data);
                        }
                        FillSpriteLists(data, sprites, depth + 1);
                    }
                }
            }
        }

        /// <summary>
        /// Lists what a player would see: every active object with a sprite, text, button, sound or
        /// effect, and each blank part of placeholder art; the open views (children of a Canvas);
        /// and this frame's GUI labels.
        /// </summary>
        public static string Show()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("frame " + Time.frameCount);
            foreach (GameObject go in objects.ToArray())
            {
                if (go.transform.parent == null && !go.destroyed && go.activeSelf) List(go, sb, false);
            }
            foreach (string label in guiLabels) sb.AppendLine("gui \"" + label + "\"");
            foreach (string sound in AudioSource.played) sb.AppendLine("sound played " + sound);
            AudioSource.played.Clear();
            return sb.ToString();
        }

        static void List(GameObject go, StringBuilder sb, bool underCanvas)
        {
            string path = go.transform.GetPath();
            if (underCanvas && go.transform.parent.gameObject.FindComponent<Canvas>() != null) sb.AppendLine("view " + path);
            bool listed = false;
            foreach (Component c in go.components)
            {
                if (c.destroyed) continue;
                string line = c is IShown shown ? shown.Describe() : null;
                if (line != null) sb.AppendLine(line + " " + path + " at " + Place(go.transform));
                listed |= line != null;
            }
            // A blank part of placeholder art stands in for the sprite it would have.
            if (!listed && go.isPlaceholder && go.transform.childCount == 0) sb.AppendLine("part " + path + " at " + Place(go.transform));
            bool canvas = underCanvas || go.FindComponent<Canvas>() != null;
            foreach (Transform child in go.transform.children.ToArray())
            {
                if (child.gameObject.activeSelf) List(child.gameObject, sb, canvas);
            }
        }

        /// <summary>The world position, the z angle when it is turned and the scale when it is not 1.</summary>
        static string Place(Transform t)
        {
            float angle = Mathf.DeltaAngle(0, t.eulerAngles.z);
            Vector3 s = t.lossyScale;
            return Format(t.position) + (Mathf.Abs(angle) >= 0.05f ? string.Format(CultureInfo.InvariantCulture, " angle={0:0.#}", angle) : "")
                + (Mathf.Abs(s.x - 1) >= 0.005f || Mathf.Abs(s.y - 1) >= 0.005f ? string.Format(CultureInfo.InvariantCulture, " scale=({0:0.##}, {1:0.##})", s.x, s.y) : "");
        }

        internal static string Format(Vector3 v)
        {
            return string.Format(CultureInfo.InvariantCulture, "({0:0.##}, {1:0.##}, {2:0.####})", v.x, v.y, v.z);
        }
    }

    /// <summary>A component that Show lists, with what a player sees of it.</summary>
    internal interface IShown
    {
        string Describe();
    }

    public class YieldInstruction
    {
    }

    public class WaitForEndOfFrame : YieldInstruction
    {
    }

    public class WaitForSeconds : YieldInstruction
    {
        internal float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }

    /// <summary>An asynchronous load: its result is there at once, but it is done only from the next frame on.</summary>
    public class AsyncOperation : YieldInstruction
    {
        readonly int frame = Time.frameCount;
        public bool isDone { get { return Time.frameCount > frame; } }
    }

    public class Coroutine : YieldInstruction
    {
        internal readonly MonoBehaviour owner;
        readonly Stack<IEnumerator> stack = new Stack<IEnumerator>();
        object waitingOn;
        float resumeTime;
        internal bool done;

        internal Coroutine(MonoBehaviour owner, IEnumerator routine)
        {
            this.owner = owner;
            stack.Push(routine);
        }

        internal bool Ready(bool endOfFrame)
        {
            if (owner.destroyed || !owner.gameObject.activeInHierarchy)
            {
                done = true;
                return false;
            }
            if (waitingOn is WaitForEndOfFrame) return endOfFrame;
            if (endOfFrame) return false;
            if (waitingOn is WaitForSeconds) return Time.time >= resumeTime;
            if (waitingOn is AsyncOperation op) return op.isDone;
            if (waitingOn is Coroutine co) return co.done;
            return true;
        }

        /// <summary>Runs the routine up to its next yield.</summary>
        internal void Step()
        {
            while (stack.Count > 0)
            {
                IEnumerator top = stack.Peek();
                if (!top.MoveNext())
                {
                    stack.Pop();
                    continue;
                }
                object current = top.Current;
                if (current is IEnumerator nested)
                {
                    stack.Push(nested);
                    continue;
                }
                waitingOn = current;
                // The resume time is half a frame short of the wait, so a wait can end up to half
                // a frame early. Unity resumes only once the full seconds have passed.
                if (current is WaitForSeconds wait) resumeTime = Time.time + wait.seconds - Time.deltaTime * 0.5f;
                return;
            }
            done = true;
        }
    }
}
