/*
 * Shows the currently chosen icon and mirrors a preview object's images, driven by two GameValue
 * events subscribed in Start and removed in OnDestroy. OnClickIcon puts the sprite for the clicked
 * type and id on _icon, and OnShowSquareView copies sprite and colour, image by image, from a
 * given object onto the images under _parent.
 */
using UnityEngine;
using UnityEngine.UI;

namespace welrofen
{
    public class SelectedView : MonoBehaviour
    {
        [SerializeField]
        private Image _icon;
        [SerializeField]
        private Transform _parent;
        // Use this for initialization
        void Start()
        {
            GameValue.onClickIcon += OnClickIcon;
            GameValue.showSquareView += OnShowSquareView;
        }

        void OnClickIcon(ChangeType ct, int id)
        {
            Sprite iconSprite = GameValue.GetIcon(ct, id);
            if (iconSprite == null)
            {
                // Entries without a sprite are shown as a plain colour.
                _icon.color = GameValue.GetColor(ct, id);
                _icon.sprite = null;
            }
            else
            {
                // White leaves the sprite's own colours untinted.
                _icon.color = Color.white;
                _icon.sprite = iconSprite;
            }
        }

        void OnShowSquareView(GameObject go)
        {
            if (go == null)
                return;
            //取出所有子图
            Image[] rawChildImages = go.GetComponentsInChildren<Image>(true);
            // Images are paired by their position in the two arrays, inactive children included.
            Image[] squareChildImages = _parent.GetComponentsInChildren<Image>(true);
            int rawLen = rawChildImages.Length;
            int squareLen = squareChildImages.Length;
            //第一个是背景底板，不做处理，从第二个开始
            for (int i = 1; i < squareLen; i++)
            {
                if (rawLen > i)
                {
                    squareChildImages[i].sprite = rawChildImages[i].sprite;
                    squareChildImages[i].color = rawChildImages[i].color;
                }
                else {
                    // Square images beyond the source's count are cleared to an empty white image.
                    squareChildImages[i].sprite = null;
                    squareChildImages[i].color = Color.white;
                }
            }
        }

        void OnDestroy()
        {
            GameValue.onClickIcon -= OnClickIcon;
            GameValue.showSquareView -= OnShowSquareView;
        }
    }
}
