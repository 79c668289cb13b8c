/*
 * Registers the sprite of each Icon under this object with GameValue at Start, and on click
 * records the clicked icon's type, id and special flag in GameValue before raising onClickIcon.
 * Clicking anything without an Icon resets the selection to empty with id -1.
 */
using UnityEngine;
using System;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace welrofen
{
    public class SpecialChangeView : ChangeView
    {
        private void Start()
        {
            addAllIcon();
        }

        public override void OnPointerClick(PointerEventData eventData)
        {
            Icon icon = eventData.pointerEnter.GetComponent<Icon>();
            if (icon == null)
            {
                GameValue.type = ChangeType.empty;
                GameValue.id = -1;
                // Unlike the icon branch, the reset is stored even when no listener is subscribed.
                GameValue.isSpecial = false;
                if (GameValue.onClickIcon != null)
                {
                    GameValue.onClickIcon(ChangeType.empty, -1);
                }
            }
            else
            {
                if (GameValue.onClickIcon != null)
                {
                    GameValue.type = icon._type;
                    GameValue.id = icon._id;
                    GameValue.isSpecial = icon._isSpecial;
                    GameValue.onClickIcon(icon._type, icon._id);
                }
            }
        }

        private void addAllIcon()
        {
            Icon[] allIcon = gameObject.GetComponentsInChildren<Icon>();
            foreach (var icon in allIcon)
            {
                try {
                    // Icons lacking an Image, or whose AddIcon call throws, are skipped so the
                    // rest still register.
                    GameValue.AddIcon(icon._type, icon._id, icon.GetComponent<Image>().sprite);
                } catch(Exception)
                {

                }
            }
        }
    }
}
