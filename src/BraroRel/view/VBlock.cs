/*
 * Holds the Inspector-set description of how one block in the scene is shown: its groups, its
 * renderers and its Anima2D sprite meshes. Other code reads or swaps these arrays; this component
 * has no logic of its own.
 */
using UnityEngine;
using Anima2D;

/// <summary>
/// Block 场景中所有状态的显示状态
/// block的初始相关信息，如模型，骨骼是固定的
/// </summary>
namespace BraroRel.view
{
    public class VBlock : MonoBehaviour
    {
        [SerializeField]
        private int _id;

        [SerializeField]
        private VGroup[] _groupList;
        [SerializeField]
        private Renderer[] _modelList;
        [SerializeField]
        private SpriteMeshInstance[] _boneList;

        /// <summary>
        /// Read-only. The id comes only from the serialized field, so it can be changed only in the
        /// Inspector or in the prefab.
        /// </summary>
        public int Id
        {
            get
            {
                return _id;
            }
        }

        /// <summary>
        /// 统一打包后，不能unload所以只能动态改变贴图
        /// </summary>
        /// <value>The gropu list.</value>
        public VGroup[] GropuList
        {
            get
            {
                return _groupList;
            }
            set
            {
                _groupList = value;
            }
        }

        public Renderer[] ModelList
        {
            get
            {
                return _modelList;
            }
            set
            {
                _modelList = value;
            }
        }

        /// <summary>
        /// Exposes _boneList. The array itself is returned, so a caller that edits an element
        /// changes this component's data.
        /// </summary>
        public SpriteMeshInstance[] BonelList
        {
            get
            {
                return _boneList;
            }
            set
            {
                _boneList = value;
            }
        }
    }
}
