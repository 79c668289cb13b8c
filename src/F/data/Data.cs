/*
 * Keeps one process-wide key/value store backed by a Hashtable, reached through getInstance,
 * alongside a Lua class that holds one shared LuaState.
 */
using System.Collections;
using UnityEngine;
using LuaInterface;
using  System;
namespace F.data {
    public sealed class DataContainer {
        
        /// <summary>
        /// The nested class holds the one instance, and the private constructor keeps other code
        /// from creating a second.
        /// </summary>
        private static class DataContainerInstance {
            public static DataContainer INSTNACE = new DataContainer();
        }
        public static DataContainer getInstance() {
            return DataContainerInstance.INSTNACE;
        }
        private Hashtable _container = new Hashtable();

        private DataContainer() {
        }
        public void SetValue(object key,object value) {
            // Hashtable.Add throws on an existing key, so a key that is already present is
            // overwritten through the indexer instead.
            if (Contains(key)) {
                _container[key] = value;
            } else {
                _container.Add(key,value);
            }
        }
        public object GetValue(object key) {
            // A missing key returns null rather than throwing, the same result as a stored null
            // value.
            return _container[key];
        }
        public bool Contains(object key) {
            return _container.Contains(key);
        }
        public bool ContainsValue(object val) {
            return _container.ContainsValue(val);
        }
        public void save() {
        }
        public void clear() {
            _container.Clear();
        }
    }

    public sealed class LuaData {
        private static LuaState slua = new LuaState();
        public LuaData() {
        }
        public static void Load(string type,Action<LuaTable> fun) {
            
            if (fun == null) return;
        }
    }
}
