/*
 * A palette that shows square, lock, obstacle and bottom icons side by side in one panel, so each
 * child carries an Icon component with its type and id instead of relying on its name. On start it
 * registers Icon children already placed in the panel. When the Lua data-load event fires (the
 * subscription comes from ChangeView), it builds one child per Lua entry of each category and
 * stores each sprite in GameValue. A click writes the clicked icon's type and id into GameValue's
 * selection and raises onClickIcon.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using LuaInterface;
namespace welrofen
{
    public class ChangeSquareView : ChangeView
    {
        /// <summary>
        /// 选中图片
        /// </summary>
        [SerializeField]
        private Image _temp;
        public override void OnPointerClick(PointerEventData eventData)
        {
            Icon icon = eventData.pointerEnter.GetComponent<Icon>();
            // Clicking the panel background or any child without an Icon clears the selection to
            // empty and -1; unlike the base class, the globals are written even when no listener
            // is attached.
            if (icon == null)
            {
                GameValue.type = ChangeType.empty;
                GameValue.id = -1;
                GameValue.isSpecial = false;
                GameValue.onClickIcon?.Invoke(ChangeType.empty,-1);

                return;
            }
            GameValue.type = icon._type;
            GameValue.id = icon._id;
            GameValue.isSpecial = false;
            GameValue.onClickIcon?.Invoke(icon._type,icon._id);
        }
        void Start()
        {
            addAllIcon();
        }
        //当数据加载完成后 给各个图标赋值图片
        protected override void OnLoadComplete(LuaTable data)
        {
            LuaFunction fun =  data["GetB"] as LuaFunction;
            int count = (data["GetBCount"] as LuaFunction).Invoke<int>();
            // Each category restarts at id 1, so square 1 and lock 1 both exist, and only the type
            // kept in Icon._type tells them apart.
            loadAllIcon(fun,count,ChangeType.square);
            fun =  data["GetL"] as LuaFunction;
            count = (data["GetLCount"] as LuaFunction).Invoke<int>();
            loadAllIcon(fun,count,ChangeType.locks);
            fun =  data["GetO"] as LuaFunction;
            count = (data["GetOCount"] as LuaFunction).Invoke<int>();
            loadAllIcon(fun,count,ChangeType.Obstacle);
            fun =  data["GetBO"] as LuaFunction;
            count = (data["GetBOCount"] as LuaFunction).Invoke<int>();
            loadAllIcon(fun,count,ChangeType.Bottom);
        }
        /// <summary>
        /// 添加默认的图片
        /// </summary>
        protected void loadAllIcon(LuaFunction fun , int count ,ChangeType ct)
        {
            // Lua lists are 1-based, so ids run from 1 to count inclusive; a missing entry or an
            // unloadable resource skips that id without creating a child.
            for (int i = 1; i <= count; ++i)
            {
                LuaTable t = fun.Invoke<int,LuaTable>(i) ;
                if (t == null) continue;
                string square_img = t["icon"].ToString();
                var go = Resources.Load<SpriteRenderer>(square_img);
                if (go == null)
                {
                    print("square img {" + square_img + "} ========== null");
                    continue;
                }
                GameValue.AddIcon(ct, i,go.sprite);
                Image temp = GameValue.CreateRandomColorImage(transform);                
                temp.gameObject.SetActive(true);
                temp.raycastTarget = true;
                temp.sprite = go.sprite;
                temp.color = Color.white;
                Icon icon = temp.gameObject.AddComponent<Icon>();
                icon._id = i;
                icon._type = ct;
            }            
        }
        /// <summary>
        /// 如果是预设点的 则加载所有的被子视图
        /// </summary>
        void addAllIcon()
        {
            Icon[] ts = gameObject.GetComponentsInChildren<Icon>();
            foreach(Icon icon in ts)
            {
                try{
                    // A child without an Image throws when its sprite is read; the empty catch
                    // skips it and the rest are still registered.
                    GameValue.AddIcon(icon._type, icon._id,icon.GetComponent<Image>().sprite);
                    
                }catch(System.Exception)
                {
                }
            }
        }
    }
}
