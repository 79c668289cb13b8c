// Stand-in for Anima2D's SpriteMeshInstance: the renderer of a skinned sprite mesh. It keeps its
// tint and (as a Renderer) its sorting order; nothing is drawn.
using UnityEngine;

namespace Anima2D
{
    public class SpriteMeshInstance : Renderer
    {
        public Color color { get; set; } = Color.white;
    }
}
