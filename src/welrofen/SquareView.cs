namespace welrofen
{
    using UnityEngine;
    using UnityEngine.EventSystems;

    public class SquareView : MonoBehaviour, IPointerEnterHandler
    {
        void Start()
        {

        }

        public void OnPointerEnter(PointerEventData eventData) 
        {
            if (GameValue.onPointEnter != null)
            {
                // The grandparent, parent and own names must parse as integers; they become the
                // cell's three indices. The pointer moving onto a cell is a drag (1).
                GameValue.onPointEnter(int.Parse(transform.parent.parent.name), int.Parse(transform.parent.name), int.Parse(this.name), 1);
            }
        }
    }
}
