/*
 * Button handlers that turn UI clicks into global events: the road and transmit buttons ask
 * listeners to create an icon of that type with id 0, and the weight button opens the weight view
 * with a null table.
 */
using UnityEngine;
using UnityEngine.EventSystems;
namespace welrofen {
    /// <summary>
    /// 添加传送器
    /// </summary>
    public class AddIcon : MonoBehaviour
    {
        public void OnCreateRoadIcon()
        {
            if(GameValue.onCreateIcon != null)
              GameValue.onCreateIcon(ChangeType.road,0);           
        }
        public void  OnCreateTransmitIcon()
        {
            if(GameValue.onCreateIcon != null)
              GameValue.onCreateIcon(ChangeType.transmit,0);
        }
        public void OnShowWeightView()
        {
            if(GameValue.showWeightView != null)
            {
                GameValue.showWeightView(null);
            }
        }
    }
}
