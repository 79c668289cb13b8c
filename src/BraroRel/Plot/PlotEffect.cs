/*
 * Shows an effect object on Start, either one already assigned or a new instance of the prefab at
 * _path, and destroys it on end unless it is fixed.
 */
using UnityEngine;

namespace BraroRel.Plot
{
    /// <summary>
    /// 剧情特效，用于剧情触发
    /// </summary>
    public class PlotEffect : MonoBehaviour
    {
        [SerializeField]
        private string _path;

        [SerializeField]
        private bool _isFixed;

        [SerializeField]
        private GameObject _go;

        public void Start()
        {
            if (_go != null)
            {
                _go.SetActive(true);
                return;
            }

            GameObject obj = null;
            // The Lua ViewFactory.load function is tried first; the Resources folder is used when
            // it gives no object.
            object[] objs = LuaFramework.Util.CallMethod("ViewFactory", "load", _path, null);
            if (objs != null && objs.Length > 0)
                obj = objs[0] as GameObject;
            if (obj == null)
            {
                obj = ResourcesUtil.Load<GameObject>(_path);
                if (obj == null) return;
            }
            // A fixed effect is created with no parent, so it keeps its world place apart from
            // this object and end leaves it alive; the clone takes the prefab's name.
            _go = Instantiate(obj, _isFixed ? null : transform);
            _go.name = obj.name;
            _go.SetActive(true);
        }

        public void end()
        {
            if (_isFixed) return;
            Destroy(_go);
        }
    }
}
