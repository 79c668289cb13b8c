/*
 * Holds an inspector-assigned SpriteRenderer array with indexed access; count reports its length
 * and ignores writes.
 */
using UnityEngine;

namespace JalvoLia.view
{
    /// <summary>
    ///- 2D渲染组件列表
    /// </summary>
    public class SpriteList : MonoBehaviour
    {
        public SpriteRenderer[] spriteList;

        public int count
        {
            get
            {
                return spriteList.Length;
            }

            set
            {
                return;
            }
        }

        public SpriteRenderer getSpriteIndex(int index)
        {
            // An index outside 0..count-1 throws.
            return spriteList[index];
        }
    }
}
