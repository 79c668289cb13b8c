/*
 * Stores three Inspector-set values that describe a prefab: a type flag, a relative path and a key
 * inside an asset bundle. The properties only read and write these fields.
 */
using UnityEngine;
using BraroRel.view;

namespace BraroRel.view
{
    public class VCell : MonoBehaviour
    {
        [SerializeField]
        private int _type;//为1时 代表这是个motion预制体
        [SerializeField]
        private string _path;//预制体的相对路径
        [SerializeField]
        private string _id;//预制体在bundle中的键值

        public string Path
        {
            get
            {
                return _path;
            }
            set
            {
                _path = value;
            }
        }

        public string Id
        {
            get
            {
                return _id;
            }
            set
            {
                _id = value;
            }
        }

        /// <summary>
        /// The field comment says 1 marks a motion prefab. No value is checked here, so any int is
        /// accepted.
        /// </summary>
        public int Type
        {
            get
            {
                return _type;
            }
            set
            {
                _type = value;
            }
        }
    }
}
