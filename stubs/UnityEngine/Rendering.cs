// Stand-in for Unity's renderers, cameras and screen: they keep their values; nothing is drawn. A
// camera maps screen points to world points for the screen size the host sets. Rendering is only
// its callback: each frame after LateUpdate, every enabled camera "renders" the enabled renderers
// that have something to draw (a SpriteRenderer its sprite; other renderers their mesh) and whose
// world position lies inside its view (the orthographic box, or the perspective frustum, in x and
// y), and sends OnWillRenderObject to the scripts on each such renderer's object.
using System;

namespace UnityEngine
{
    public class Renderer : Component
    {
        Material[] m_Materials = { new Material() };
        public bool enabled { get; set; } = true;
        public Material material { get { return m_Materials.Length > 0 ? m_Materials[0] : null; } set { m_Materials = new[] { value }; } }
        public Material[] materials { get { return (Material[])m_Materials.Clone(); } set { m_Materials = value ?? new Material[0]; } }
        public Material sharedMaterial { get { return material; } set { material = value; } }
        public int sortingOrder { get; set; }
    }

    public sealed class Mesh : Object { }

    /// <summary>The pointer as the host delivers it.</summary>
    public sealed class Input
    {
        public static Vector3 mousePosition { get; set; }
        internal static int s_DownFrame = -1, s_UpFrame = -1;
        /// <summary>Host side: the button goes down in the next frame and is held until released.</summary>
        public static void PressMouseButton() { s_DownFrame = Engine.frameCount + 1; }
        /// <summary>Host side: the button comes up in the next frame.</summary>
        public static void ReleaseMouseButton() { s_UpFrame = Engine.frameCount + 1; }
        public static bool GetMouseButtonDown(int button) { return button == 0 && s_DownFrame == Engine.frameCount; }
    }

    public class SkinnedMeshRenderer : Renderer { }

    public sealed class MeshRenderer : Renderer { }

    public sealed class SpriteRenderer : Renderer
    {
        public Sprite sprite { get; set; }
        public Color color { get; set; } = Color.white;
    }

    /// <summary>A camera looking along its local +Z: maps screen pixels to world points.</summary>
    public sealed class Camera : Behaviour
    {
        public delegate void CameraCallback(Camera cam);

        static Camera() { Engine.Render += RenderAll; }

        static void RenderAll()
        {
            Renderer[] renderers = FindObjectsOfType<Renderer>();
            foreach (Camera cam in FindObjectsOfType<Camera>())
            {
                if (!cam.enabled) continue;
                foreach (Renderer r in renderers)
                {
                    if (r.m_Destroyed || !r.enabled || r is SpriteRenderer sr && sr.sprite == null || !cam.Sees(r.transform.position)) continue;
                    foreach (MonoBehaviour mb in r.gameObject.GetComponents<MonoBehaviour>())
                        if (mb.enabled && !mb.m_Destroyed) Engine.Message(mb, "OnWillRenderObject");
                }
            }
        }

        bool Sees(Vector3 world)
        {
            Vector3 local = Quaternion.Inverse(transform.rotation) * (world - transform.position);
            float h = Screen.height * rect.height;
            float halfH = orthographic ? orthographicSize : local.z * (float)Math.Tan(fieldOfView * Mathf.Deg2Rad / 2f);
            float halfW = h > 0f ? halfH * Screen.width * rect.width / h : 0f;
            return (orthographic || local.z > 0f) && Math.Abs(local.x) <= halfW && Math.Abs(local.y) <= halfH;
        }

        /// <summary>The first enabled camera tagged "MainCamera".</summary>
        public static Camera main
        {
            get
            {
                foreach (Camera c in FindObjectsOfType<Camera>()) if (c.enabled && c.CompareTag("MainCamera")) return c;
                return null;
            }
        }
        public bool orthographic { get; set; }
        public float orthographicSize { get; set; } = 5f;
        public float fieldOfView { get; set; } = 60f;
        /// <summary>The part of the screen the camera draws to, in screen fractions.</summary>
        public Rect rect { get; set; } = new Rect(0f, 0f, 1f, 1f);

        /// <summary>position: screen pixels, z = distance in front of the camera.</summary>
        public Vector3 ScreenToWorldPoint(Vector3 position)
        {
            float w = Screen.width * rect.width, h = Screen.height * rect.height;
            float nx = (position.x - Screen.width * rect.x) / w * 2f - 1f;
            float ny = (position.y - Screen.height * rect.y) / h * 2f - 1f;
            float halfH = orthographic ? orthographicSize : position.z * (float)Math.Tan(fieldOfView * Mathf.Deg2Rad / 2f);
            Vector3 local = new Vector3(nx * halfH * w / h, ny * halfH, position.z);
            return transform.position + transform.rotation * local;
        }
    }

    public sealed class Screen
    {
        public static int width { get; private set; } = 1080;
        public static int height { get; private set; } = 1920;
        public static void SetResolution(int width, int height, bool fullscreen) { Screen.width = width; Screen.height = height; }
    }
}

// UnityEngine.Rendering: the level editor's SquareData imports it and uses nothing from it, so it
// only has to exist.
namespace UnityEngine.Rendering
{
    internal static class Namespace { }
}
