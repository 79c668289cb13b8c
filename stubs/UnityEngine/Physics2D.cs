// Stand-in for Unity's 2D physics, triggers only: each frame before Update, enabled colliders on
// active objects whose world boxes overlap, one of them a trigger, send OnTriggerEnter2D, then
// OnTriggerStay2D while they overlap, and OnTriggerExit2D when they part or one is disabled.
// No bodies, forces or collisions. The mouse, as Unity's SendMouseEvents: when the button goes
// down, the nearest collider on the ray of the first camera through the mouse that meets one gets
// OnMouseDown; it then gets OnMouseDrag each frame while the button is held, and OnMouseUp when
// it is released.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>
    /// Collider2D keeps a static set of overlapping pairs and the collider last pressed by the
    /// mouse; each physics step compares the world boxes of live colliders pair by pair to send
    /// trigger messages, then sends the mouse messages.
    /// </summary>
    public class Collider2D : Behaviour
    {
        public bool isTrigger { get; set; }
        public Vector2 offset { get; set; }

        internal virtual Vector2 Size { get { return Vector2.zero; } }

        internal bool Live { get { return !m_Destroyed && enabled && gameObject != null && gameObject.activeInHierarchy; } }

        /// <summary>
        /// The box stays axis-aligned and only scales with the transform, ignoring its rotation,
        /// unlike Unity, where a BoxCollider2D turns with its object.
        /// </summary>
        internal void Box(out Vector2 min, out Vector2 max)
        {
            Vector3 s = transform.lossyScale;
            Vector2 half = new Vector2(Math.Abs(Size.x * s.x) / 2f, Math.Abs(Size.y * s.y) / 2f);
            Vector2 c = (Vector2)transform.TransformPoint(offset);
            min = c - half;
            max = c + half;
        }

        static readonly HashSet<KeyValuePair<Collider2D, Collider2D>> s_Touching = new HashSet<KeyValuePair<Collider2D, Collider2D>>();

        static Collider2D s_MouseDown;

        static Collider2D()
        {
            Engine.Resetting += () => { s_Touching.Clear(); s_MouseDown = null; Input.s_DownFrame = Input.s_UpFrame = -1; };
            Engine.Physics += Step;
            Engine.Physics += SendMouseEvents;
        }

        static void SendMouseEvents()
        {
            if (Input.GetMouseButtonDown(0))
            {
                s_MouseDown = UnderMouse();
                if (s_MouseDown) Tell(s_MouseDown, null, "OnMouseDown");
            }
            else if (Input.s_UpFrame == Engine.frameCount)
            {
                if (s_MouseDown) Tell(s_MouseDown, null, "OnMouseUp");
                s_MouseDown = null;
            }
            else if (s_MouseDown) Tell(s_MouseDown, null, "OnMouseDrag");
        }

        static Collider2D UnderMouse()
        {
            Vector3 p = Input.mousePosition;
            foreach (Camera cam in Object.FindObjectsOfType<Camera>())
            {
                Rect r = cam.rect;
                if (!cam.enabled || p.x < r.x * Screen.width || p.x > (r.x + r.width) * Screen.width || p.y < r.y * Screen.height || p.y > (r.y + r.height) * Screen.height) continue;
                Vector3 o = cam.ScreenToWorldPoint(new Vector3(p.x, p.y, 0f)), d = cam.ScreenToWorldPoint(new Vector3(p.x, p.y, 1f)) - o;
                if (d.z == 0f) continue;
                Collider2D best = null;
                float bestT = float.MaxValue;
                foreach (Collider2D c in Object.FindObjectsOfType<Collider2D>())
                {
                    if (!c.Live) continue;
                    float t = (c.transform.position.z - o.z) / d.z;
                    Vector3 hit = o + d * t;
                    c.Box(out Vector2 min, out Vector2 max);
                    if (t >= 0f && t < bestT && hit.x >= min.x && hit.x <= max.x && hit.y >= min.y && hit.y <= max.y) { best = c; bestT = t; }
                }
                if (best != null) return best;
            }
            return null;
        }

        internal static void Step()
        {
            List<Collider2D> all = new List<Collider2D>();
            foreach (Collider2D c in Object.FindObjectsOfType<Collider2D>()) if (c.Live) all.Add(c);
            HashSet<KeyValuePair<Collider2D, Collider2D>> now = new HashSet<KeyValuePair<Collider2D, Collider2D>>();
            for (int i = 0; i < all.Count; i++)
                for (int j = i + 1; j < all.Count; j++)
                {
                    Collider2D a = all[i], b = all[j];
                    // Any pair with a trigger qualifies here, with no body needed; Unity sends
                    // trigger messages only when at least one of the two colliders has a
                    // Rigidbody2D.
                    if (!a.isTrigger && !b.isTrigger || a.gameObject == b.gameObject) continue;
                    a.Box(out Vector2 amin, out Vector2 amax);
                    b.Box(out Vector2 bmin, out Vector2 bmax);
                    if (amin.x <= bmax.x && bmin.x <= amax.x && amin.y <= bmax.y && bmin.y <= amax.y)
                        now.Add(new KeyValuePair<Collider2D, Collider2D>(a, b));
                }
            foreach (KeyValuePair<Collider2D, Collider2D> p in now)
                Send(p, s_Touching.Contains(p) ? "OnTriggerStay2D" : "OnTriggerEnter2D");
            foreach (KeyValuePair<Collider2D, Collider2D> p in new List<KeyValuePair<Collider2D, Collider2D>>(s_Touching))
                if (!now.Contains(p)) Send(p, "OnTriggerExit2D");
            s_Touching.Clear();
            s_Touching.UnionWith(now);
        }

        static void Send(KeyValuePair<Collider2D, Collider2D> p, string message)
        {
            Tell(p.Key, p.Value, message);
            Tell(p.Value, p.Key, message);
        }

        static void Tell(Collider2D self, Collider2D other, string message)
        {
            if (self.m_GameObject == null || self.m_GameObject.m_Destroyed) return;
            foreach (Component c in self.m_GameObject.m_Components.ToArray())
                if (c is MonoBehaviour mb && mb.enabled && !mb.m_Destroyed) Engine.Message(mb, message, other, true);
        }
    }

    public sealed class BoxCollider2D : Collider2D
    {
        public Vector2 size { get; set; } = Vector2.one;
        internal override Vector2 Size { get { return size; } }
    }
}
