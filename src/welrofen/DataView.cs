/*
 * Base grid data view with empty write and read hooks and a clear that destroys every child.
 */
using UnityEngine;
using LuaInterface;
using System.Text;
namespace welrofen
{
    /// <summary>
    /// 格子数据
    /// </summary>
    public class DataView : MonoBehaviour
    {
        public virtual void wairt(StringBuilder str)
        {
        }
        public virtual void read(LuaTable lt)
        {
        }
        public virtual void clear()
        {
            // Destroy is deferred to the end of the frame, so childCount stays fixed and forward
            // indexing reaches every child.
            for(int i = 0 ; i < transform.childCount ; ++ i)
            {
                Destroy(transform.GetChild(i).gameObject);
            }
        }
    }
}
