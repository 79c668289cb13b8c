/*
 * Holds the Inspector-configured display data of one state object within a block. This covers
 * item, skin, own and stage ids, task ids for showing and hiding, a temporary id, touch points and
 * two flags. Nothing here acts on these values; other code reads them to decide visibility and
 * interaction.
 */
using UnityEngine;

/// <summary>
/// block状态对象的显示状态
/// </summary>
namespace BraroRel.view
{
    public class VGroup : MonoBehaviour
    {
        [SerializeField]private int _itemID;     //物品ID;
        [SerializeField]private bool _isCanInteractive;
        /// <summary>
        /// This is a public field, unlike the others, so any code can set the block index directly
        /// without a property.
        /// </summary>
        public int blockIndex;
        [SerializeField]
        private int _skinId;                     //皮肤ID

        [SerializeField]
        private int _id;                          //本身ID

        /// <summary>
        /// TaskID has no setter, so it is fixed by the Inspector. The tooltip ties it to a
        /// choose-one-of-three setup in which the object is found by this id.
        /// </summary>
        [Tooltip("三选一需要配置 通过ID获得obj")][SerializeField]
        private int _taskID;                        //TaskID
        [SerializeField]
        private int _stage;                       //舞台ID

        [SerializeField]
        private TouchInteraction[] allInteractiveTag;

        [SerializeField]
        private int _showTaskId;            //显示TaskID
        [SerializeField]
        private int _hideTaskId;            //隐藏TaskID

        [SerializeField]
        private int temporaryId;

        /// <summary>
        /// The flag is only stored here. The tooltip says that when it is true, the object is not
        /// shown if the first choose-one-of-three pick is cancelled.
        /// </summary>
        [Tooltip("三选一第一次选择时取消 此对象不显示")]
        [SerializeField]
        private bool cancelNoShow;
        public bool CancelNoShow
        {
            get
            {
                return cancelNoShow;
            }
        }
        /// <summary>
        /// Returns the serialized array itself. Assigning replaces the Inspector list for this
        /// instance only.
        /// </summary>
        public TouchInteraction[] AllInteractiveTag
        {
            get
            {
                return allInteractiveTag;
            }

            set
            {
                allInteractiveTag = value;
            }
        }

        public int ItemID
        {
            get
            {
                return _itemID;
            }
        }

        public bool IsCanInteractive
        {
            get
            {
                return _isCanInteractive;
            }

            set
            {
                _isCanInteractive = value;
            }
        }

        public int TaskID
        {
            get
            {
                return _taskID;
            }
        }

        public int ShowTaskId
        {
            get
            {
                return _showTaskId;
            }
        }

        public int HideTaskId
        {
            get
            {
                return _hideTaskId;
            }
        }


        public int SkinId
        {
            get
            {
                return _skinId;
            }
            set
            {
                _skinId = value;
            }
        }


        public int Id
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

        public int Stage
        {
            get
            {
                return _stage;
            }
        }

        /// <summary>
        /// This is the only access to temporaryId, and it is read-only. The value therefore comes
        /// from serialization alone.
        /// </summary>
        public int TemporaryID
        {
            get
            {
                return temporaryId;
            }
        }
    }
}
