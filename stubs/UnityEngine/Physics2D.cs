// Stand-in for the engine (Unity): 2D physics over BoxCollider2D boxes, with layer masks and
// trigger enter/exit messages between overlapping colliders.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Collider2D : Behaviour
    {
        public bool isTrigger { get; set; }

        /// <summary>The collider's box in world space.</summary>
        internal virtual Rect WorldRect()
        {
            return new Rect(transform.position.x, transform.position.y, 0, 0);
        }

        public bool OverlapPoint(Vector2 point)
        {
            Rect r = WorldRect();
            return point.x >= r.xMin && point.x <= r.xMax && point.y >= r.yMin && point.y <= r.yMax;
        }

        public Bounds bounds
        {
            get
            {
                Rect r = WorldRect();
                return new Bounds(new Vector3(r.x + r.width / 2, r.y + r.height / 2, transform.position.z), new Vector3(r.width, r.height, 0));
            }
        }
    }

    public class BoxCollider2D : Collider2D
    {
        public Vector2 size { get; set; } = Vector2.one;
        public Vector2 offset { get; set; }

        /// <summary>The box around the collider's four corners, as turned and scaled in the world.</summary>
        internal override Rect WorldRect()
        {
            float xMin = float.MaxValue, yMin = float.MaxValue, xMax = float.MinValue, yMax = float.MinValue;
            for (int i = 0; i < 4; i++)
            {
                Vector3 corner = transform.TransformPoint(offset + new Vector2((i % 2 == 0 ? -0.5f : 0.5f) * size.x, (i < 2 ? -0.5f : 0.5f) * size.y));
                xMin = Mathf.Min(xMin, corner.x);
                xMax = Mathf.Max(xMax, corner.x);
                yMin = Mathf.Min(yMin, corner.y);
                yMax = Mathf.Max(yMax, corner.y);
            }
            return new Rect(xMin, yMin, xMax - xMin, yMax - yMin);
        }
    }

    /// <summary>Marks the object whose scripts also hear the trigger messages of the colliders below it.</summary>
    public class Rigidbody2D : Component
    {
    }

    public struct RaycastHit2D
    {
        public Collider2D collider { get; internal set; }
        public Vector2 point { get; internal set; }
    }

    public static class Physics2D
    {
        public const int DefaultRaycastLayers = ~4;
        static readonly HashSet<(Collider2D, Collider2D)> touching = new HashSet<(Collider2D, Collider2D)>();

        static List<Collider2D> Colliders(int layerMask)
        {
            List<Collider2D> list = new List<Collider2D>();
            foreach (GameObject go in Engine.objects)
            {
                if (go.destroyed || !go.activeInHierarchy || (layerMask & (1 << go.layer)) == 0) continue;
                foreach (Component c in go.components)
                {
                    if (c is Collider2D coll && coll.enabled && !coll.destroyed) list.Add(coll);
                }
            }
            return list;
        }

        static bool Overlap(Rect a, Rect b)
        {
            return a.xMin <= b.xMax && b.xMin <= a.xMax && a.yMin <= b.yMax && b.yMin <= a.yMax;
        }

        /// <summary>Sends OnTriggerEnter2D/OnTriggerExit2D to both sides of each pair that starts or stops overlapping.</summary>
        internal static void Simulate()
        {
            List<Collider2D> all = Colliders(~0);
            Rect[] rects = all.ConvertAll(c => c.WorldRect()).ToArray();
            HashSet<(Collider2D, Collider2D)> now = new HashSet<(Collider2D, Collider2D)>();
            for (int i = 0; i < all.Count; i++)
            {
                for (int j = i + 1; j < all.Count; j++)
                {
                    Collider2D a = all[i], b = all[j];
                    // Pairs get trigger messages here without any Rigidbody2D, unlike Unity, where
                    // at least one of the two colliders must have a Rigidbody2D; OnTriggerStay2D
                    // is never sent.
                    if ((a.isTrigger || b.isTrigger) && a.gameObject != b.gameObject && Overlap(rects[i], rects[j]))
                    {
                        now.Add((a, b));
                    }
                }
            }
            foreach ((Collider2D a, Collider2D b) in touching)
            {
                if (!now.Contains((a, b)) && !now.Contains((b, a))) Tell(a, b, "OnTriggerExit2D");
            }
            foreach ((Collider2D a, Collider2D b) in now)
            {
                if (!touching.Contains((a, b)) && !touching.Contains((b, a))) Tell(a, b, "OnTriggerEnter2D");
            }
            touching.Clear();
            touching.UnionWith(now);
        }

        static void Tell(Collider2D a, Collider2D b, string message)
        {
            TellOne(a, b, message);
            TellOne(b, a, message);
        }

        /// <summary>The collider's own object hears it, and so does the object of the rigidbody above it.</summary>
        static void TellOne(Collider2D self, Collider2D other, string message)
        {
            if (!self || !other) return;
            Engine.ForEachOn(self.gameObject, mb => mb.Send(message, other));
            Component body = self.GetComponentInParent<Rigidbody2D>();
            if (body != null && body.gameObject != self.gameObject && self && other)
            {
                Engine.ForEachOn(body.gameObject, mb => mb.Send(message, other));
            }
        }

        internal static void Forget(GameObject go)
        {
            touching.RemoveWhere(p => ReferenceEquals(go, null) || p.Item1.gameObject == go || p.Item2.gameObject == go);
        }

        public static RaycastHit2D Raycast(Vector2 origin, Vector2 direction, float distance, int layerMask)
        {
            RaycastHit2D[] hits = RaycastAll(origin, direction, distance, layerMask);
            return hits.Length > 0 ? hits[0] : new RaycastHit2D();
        }

        public static RaycastHit2D[] RaycastAll(Vector2 origin, Vector2 direction, float distance, int layerMask)
        {
            return BoxCastAll(origin, Vector2.zero, 0, direction, distance, layerMask);
        }

        /// <summary>Every collider that a box swept from origin along direction touches, nearest first.</summary>
        public static RaycastHit2D[] BoxCastAll(Vector2 origin, Vector2 size, float angle, Vector2 direction, float distance, int layerMask)
        {
            List<(float, RaycastHit2D)> hits = new List<(float, RaycastHit2D)>();
            Vector2 dir = direction.magnitude > 1e-5f ? direction * (1f / direction.magnitude) : Vector2.zero;
            // Unlike Unity's exact, unbounded cast, the distance is capped at 1000 and the path is
            // sampled every 0.05 units, so hits are found only at those steps.
            if (float.IsInfinity(distance) || distance > 1000f) distance = 1000f;
            int steps = Mathf.Max(1, Mathf.CeilToInt(distance / 0.05f));
            foreach (Collider2D coll in Colliders(layerMask))
            {
                Rect r = coll.WorldRect();
                for (int i = 0; i <= steps; i++)
                {
                    float d = distance * i / steps;
                    Vector2 p = origin + dir * d;
                    // The angle argument is ignored and the box stays axis-aligned, unlike Unity,
                    // which turns the box by angle degrees.
                    Rect box = new Rect(p.x - size.x / 2, p.y - size.y / 2, size.x, size.y);
                    if (Overlap(box, r))
                    {
                        RaycastHit2D hit = new RaycastHit2D();
                        hit.collider = coll;
                        // The point is the centre of the swept box at the first overlapping step,
                        // unlike Unity, where it is the contact point on the collider's surface.
                        hit.point = p;
                        hits.Add((d, hit));
                        break;
                    }
                }
            }
            hits.Sort((a, b) => a.Item1.CompareTo(b.Item1));
            return hits.ConvertAll(h => h.Item2).ToArray();
        }

        public static Collider2D[] OverlapPointAll(Vector2 point, int layerMask = DefaultRaycastLayers)
        {
            return Colliders(layerMask).FindAll(c => c.OverlapPoint(point)).ToArray();
        }
    }
}
