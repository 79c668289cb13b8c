using UnityEngine;
using LuaInterface;
using UnityEngine.EventSystems;

namespace welrofen {
    /// 该类是作为 判断是否在 scrollview 上的 物体
    /// 因为 当拖出scrollView 时。创建的UI 会被销毁 所以 作为判断用
    public class Icon : MonoBehaviour
    {
        //判断 被拖出的对象是什么 
        [SerializeField]
        public ChangeType _type;
        // 记录id
        [SerializeField]
        public int _id;
        // 判断 必须固定 不能覆盖
        [SerializeField]
        public bool _isSpecial ;
    }
}
