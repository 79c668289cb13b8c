// Stand-in for Unity's renderers and cameras: they keep their values; nothing is drawn.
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

    public sealed class SpriteRenderer : Renderer
    {
        public Sprite sprite { get; set; }
        public Color color { get; set; } = Color.white;
    }
}
