/*
 * Turns mouse down, up and drag events on this object's collider into row and column numbers for
 * subscribed callbacks. Each handler maps the mouse position through GameValue.jalvoliaCamera into
 * this transform's local space. It then rounds y and x and drops their signs.
 */
using UnityEngine;
using System;

namespace JalvoLia.view
{
    public class SquareContainer : MonoBehaviour
    {
        public Action<int, int> onMouseDown { set; get; }
        public Action<int, int> onMouseUp { set; get; }
        public Action<int, int> onMouseDrag { set; get; }

        void OnMouseDown()
        {
            Vector3 pos = transform.worldToLocalMatrix.MultiplyPoint(GameValue.jalvoliaCamera.ScreenToWorldPoint(Input.mousePosition));
            if (onMouseDown != null)
            {
                // The row comes first, from y, and the column from x; local point (2.4, -3.6)
                // gives row 4, column 2.
                onMouseDown(Mathf.Abs(Mathf.RoundToInt(pos.y)), Mathf.Abs(Mathf.RoundToInt(pos.x)));
            }
        }

        void OnMouseUp()
        {
            Vector3 pos = transform.worldToLocalMatrix.MultiplyPoint(GameValue.jalvoliaCamera.ScreenToWorldPoint(Input.mousePosition));
            if (onMouseUp != null)
            {
                onMouseUp(Mathf.Abs(Mathf.RoundToInt(pos.y)), Mathf.Abs(Mathf.RoundToInt(pos.x)));
            }
        }

        void OnMouseDrag()
        {
            Vector3 pos = transform.worldToLocalMatrix.MultiplyPoint(GameValue.jalvoliaCamera.ScreenToWorldPoint(Input.mousePosition));
            if (onMouseDrag != null)
            {
                onMouseDrag(Mathf.Abs(Mathf.RoundToInt(pos.y)), Mathf.Abs(Mathf.RoundToInt(pos.x)));
            }
        }
    }
}
