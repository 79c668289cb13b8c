using System.Collections;
using UnityEngine;

namespace JalvoLia
{
    /// <summary>
    /// - 资源创建
    /// </summary>
    public sealed class ViewFactory
    {
        /// <summary>
        /// Keyed by id; values are whatever Resources.Load returned.
        /// </summary>
        private static Hashtable _resourceLoadList = new Hashtable();

        /// <summary>  
        /// 1 获取 & 加载资源
        /// </summary>
        public static Object Create(string id, Transform parent)
        {
            // The Hashtable indexer gives null for a missing key, so an unknown id and a failed
            // load both return null.
            if (_resourceLoadList [id] == null) {
                return null;
            }
            return Object.Instantiate(_resourceLoadList [id] as Object, parent);
        }

        /// <summary>  
        /// 1 获取 & 加载资源
        /// </summary>
        public static object Get(string id, string type = null)
        {
            //无形象
            if (!_resourceLoadList.ContainsKey(id))
            {
                return null;
            }

            if (type == null)
            {
                return _resourceLoadList[id];
            }

            // A GameObject is expected here; the string overload of GetComponent finds the
            // component by type name.
            GameObject go = _resourceLoadList[id] as GameObject;
            return go == null ? null : go.GetComponent(type);
        }

        /// <summary>
        /// - 创建形象
        /// </summary>
        /// <param name="id">     形象id</param>
        /// <param name="parent">形象父节点</param>
        /// <typeparam name="T">形象的组件类</typeparam>
        public static T Create<T>(string id, Transform parent) where T : Component
        {
            //无形象
            if (!_resourceLoadList.ContainsKey(id))
            {
                return null;
            }

            // Clones only the component's GameObject; null comes back when the id was never
            // loaded, loaded nothing, or lacks a T.
            T com = Get<T>(id);
            return com == null ? null : Object.Instantiate<T>(com, parent);
        }

        /// <summary>
        /// 1 获取
        /// </summary>
        public static T Get<T>(string id) where T : Component
        {
            if (!_resourceLoadList.ContainsKey(id))
            {
                return null;
            }

            var go = _resourceLoadList[id] as GameObject;
            return go == null ? null : go.GetComponent<T>();
        }

        /// <summary>
        /// 1 加载资源
        /// </summary>
        public static void loadView(string key, string path)
        {
            // The first path loaded under a key wins; later calls with the same key are ignored.
            if (_resourceLoadList.ContainsKey(key))
            {
                return;
            }

            // A path that loads nothing still stores null under the key, so the key counts as
            // loaded.
            _resourceLoadList.Add(key, Resources.Load(path));
        }

        //清除所有
        public static void clearAll()
        {
            // The table is left as is, so every id stays registered.
            Resources.UnloadUnusedAssets();
        }
    }
}
