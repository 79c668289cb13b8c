/*
 * Listens for onCreateIcon and, only for its own serialized type, adds a random-coloured image
 * child and registers it under its sibling index: the sprite, still null at this point, under that
 * index and the colour under 10000 plus it. The event's id is ignored.
 */
using UnityEngine;
using UnityEngine.UI;

namespace welrofen
{
    /// <summary>
    /// 创建 传送门 和路 的图标
    /// </summary>
    public class CreateIcon : DataView
    {
        /// <summary>
        /// 生成的类型
        /// </summary>
        [SerializeField]
        ChangeType _type;
        void Start()
        {
            GameValue.onCreateIcon += OnCreateIcon;
        }
        public void OnCreateIcon(ChangeType ty , int id)
        {
            if(ty != _type)
            {
                return;
            }
            Image temp = GameValue.CreateRandomColorImage(transform);
            //name 为 icon 的key值 value为sprite 或 color
            GameValue.AddIcon(_type, temp.transform.GetSiblingIndex(),temp.sprite);
            GameValue.AddIcon(_type, temp.transform.GetSiblingIndex(),temp.color);
        }
        void OnDestroy()
        {
            GameValue.onCreateIcon -= OnCreateIcon;
        }
    }
}
