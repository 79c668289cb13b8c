/*
 * Edits a board rectangle: OK sends the four fields through GameValue.onCreateView, Delete sends
 * onDeleteView for the last clicked view icon, and onClickViewIcon fills the fields from the
 * clicked view.
 */
using UnityEngine;
using UnityEngine.UI;

namespace welrofen {
    public class RectView : MonoBehaviour {

        [SerializeField]
        InputField _W;
        [SerializeField]
        InputField _H;
        [SerializeField]
        InputField _X;
        [SerializeField]
        InputField _Y;
        
        private int _id;

        private void Awake () {
            GameValue.onClickIcon += OnClickIcon;
            GameValue.onClickViewIcon += OnClickViewIcon;
        }

        public void OnOKClick () {
            if (GameValue.onCreateView != null) {
                int H, W, Y, X=-1;
                // TryParse sets its output to 0 when the text is not a number, so empty fields
                // send 0, X included.
                int.TryParse(_H.text, out H);
                int.TryParse(_W.text, out W);
                int.TryParse(_Y.text, out Y);
                int.TryParse(_X.text, out X);
                GameValue.onCreateView(H, W, Y, X);
            }
        }

        public void OnDeleteClick () {
            if (_id >0) {
                GameValue.onDeleteView(_id);
            }
        }

        void OnClickViewIcon (int x, int y, int w, int h) {
            _H.text = h+ "";
            _W.text = w+ "";
            _Y.text = y+ "";
            _X.text = x+ "";
        }

        void OnClickIcon (ChangeType ty, int id) {
            // Any other icon type stores -1, so OnDeleteClick does nothing until a view icon is
            // picked; an id of 0 is never deleted.
            _id = (ty == ChangeType.view ? id : -1);
        }

        private void OnDestroy () {
            GameValue.onClickViewIcon -= OnClickViewIcon;
            GameValue.onClickIcon -= OnClickIcon;
        }
    }
}
