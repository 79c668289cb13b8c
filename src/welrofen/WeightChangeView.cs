/*
 * Builds a row of icon images from a Lua data function and zeroes its input fields; clicks do
 * nothing here.
 */
namespace welrofen
{
    using UnityEngine;
    using UnityEngine.EventSystems;
    using UnityEngine.UI;
    using LuaFramework;
    using LuaInterface;

    public class WeightChangeView : ChangeView
    {
        [SerializeField] private Image _temp;
        [SerializeField] private bool _isWeight;
        public override void OnPointerClick(PointerEventData eventData)
        {
        }

        protected override void loadAllIcon(LuaFunction fun, int count)
        {
            for (int i = 1; i <= count; i++)
            {
                // The Lua function is called with 1 to count; entries that return nil, or whose
                // icon resource has no SpriteRenderer, are skipped.
                LuaTable datas = fun.Invoke<int, LuaTable>(i);
                if (datas == null)
                {
                    continue;
                }
                string icon = datas["icon"].ToString();
                SpriteRenderer sr = Resources.Load<SpriteRenderer>(icon);
                if (sr == null)
                {
                    print("square img {" + icon + "} ========== null");
                    continue;
                }
                // Each icon clones the _temp template under this object, is named by its index and
                // is left out of raycasts.
                Image img = Instantiate(_temp, transform);
                img.gameObject.SetActive(true);
                img.name = i.ToString();
                img.raycastTarget = false;
                img.color = Color.white;
                img.sprite = sr.sprite;
            }
            resetNumber();
        }

        private void resetNumber()
        {
            InputField[] inputs = GetComponentsInChildren<InputField>();
            for (int i = 0; i < inputs.Length; i++)
            {
                // A weight panel keeps its first six fields; its later fields, and every field of
                // a non-weight panel, are set to 0.
                if (!_isWeight || i >= 6)
                {
                    inputs[i].text = "0";
                }
            }
        }
    }
}
