/*
 * Shifts the sorting order of every Renderer under this GameObject, inactive ones included, by one
 * offset while keeping their relative order. Awake records each renderer's starting order, then
 * applies the serialized offset. Each later write to sortingOrder sets every renderer to its
 * recorded order plus the new value, so offsets replace each other rather than stack. AddComponent
 * returns an existing instance before adding a new one.
 */
using UnityEngine;


namespace JalvoLia.view
{
    /// <summary>
    /// 修改层级（包括特效部分）
    /// </summary>
    public class OriginalSortingOrder : MonoBehaviour
    {

        /// <summary>
        /// 层级列表
        /// </summary>
        private Renderer[] _srlist;

        /// <summary>
        /// 原来的层级列表
        /// </summary>
        private int[] _osolist;

        [SerializeField]
        private int _value;
        private void Awake()
        {
            _srlist = GetComponentsInChildren<Renderer>(true);
            if (_srlist == null)
            {
                return;
            }

            _osolist = new int[_srlist.Length];

            for (int i = 0; i < _srlist.Length; i++)
            {
                _osolist[i] = _srlist[i].sortingOrder;
            }

            sortingOrder = _value;
        }

        public int sortingOrder
        {
            get
            {
                return _value;
            }

            set
            {
                _value = value;
                if (_srlist == null)
                {
                    return;
                }

                for (int i = 0; i < _srlist.Length; i++)
                {
                    if (_srlist[i])
                    {
                        // A recorded order of 3 with value 10 gives 13; setting 5 afterwards gives
                        // 8, not 18. Renderers destroyed since Awake are skipped.
                        _srlist[i].sortingOrder = _osolist[i] + value;
                    }
                }
            }
        }

        //原来层级
        public static OriginalSortingOrder AddComponent(GameObject go)
        {
            if (go == null)
            {
                return null;
            }

            OriginalSortingOrder com = go.GetComponent<OriginalSortingOrder>();
            if (com != null)
            {
                return com;
            }

            return go.AddComponent<OriginalSortingOrder>();
        }
    }
}
