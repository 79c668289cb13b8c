/*
 * A palette panel for one icon category, chosen by the serialized _type. On Awake it subscribes to
 * the global data-load and delete events. When Lua data arrives it looks up that category's getter
 * and count functions, creates one child image per entry named by its id, and registers each
 * sprite in GameValue. Clicks parse the child's name back into that id and publish the selection,
 * and OnDestroy removes both subscriptions.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using LuaInterface;
namespace welrofen
{
    public class ChangeView : MonoBehaviour, IPointerClickHandler
    {

        [SerializeField]
        protected ChangeType _type;
        void Awake()
        {
            GameValue.onDataLoadComplete += OnLoadComplete;
            GameValue.onDeleteView += onDeleteView;
        }
        public virtual void OnPointerClick(PointerEventData eventData)
        {
            int id = -1;
            try
            {
                // Child names carry the id, so a click on the panel itself, on a non-numeric name
                // or with no hovered object lands in the catch and clears the selection.
                id = int.Parse(eventData.pointerEnter.name);
            }
            catch (System.Exception)
            {
                GameValue.type = ChangeType.empty;
                GameValue.id = -1;
                GameValue.isSpecial = false;
                GameValue.onClickIcon?.Invoke(ChangeType.empty, id);
                return;
            }
            // The selection globals are only written when a listener exists, so with no subscriber
            // a valid click leaves the previous selection in place.
            if (GameValue.onClickIcon != null)
            {
                GameValue.type = _type;
                GameValue.id = id;
                GameValue.isSpecial = false;
                GameValue.onClickIcon(_type, id);
            }
        }
        void onDeleteView(int id)
        {
            // Only the view palette reacts. id is a child index; later icons take the next lower
            // names, as their sections do.
            if (_type != ChangeType.view)
                return;
            // Destroy takes effect at the end of the frame, so the removed child still counts in
            // childCount and GetChild here; deleting child 1 of four renames children 2 and 3 to
            // "1" and "2".
            Destroy(transform.GetChild(id).gameObject);
            for (int i = id + 1; i < transform.childCount; i++)
                transform.GetChild(i).name = (i - 1).ToString();
        }
        //当数据加载完成后 给各个图标赋值图片
        protected virtual void OnLoadComplete(LuaTable data)
        {
            LuaFunction fun;
            int count;
            // Categories not listed, such as road, transmit and view, load nothing here; door
            // icons come from children already placed in the panel.
            switch (_type)
            {
                case ChangeType.locks:
                    fun = data["GetL"] as LuaFunction;
                    count = (data["GetLCount"] as LuaFunction).Invoke<int>();
                    loadAllIcon(fun, count);
                    break;
                case ChangeType.Obstacle:
                    fun = data["GetO"] as LuaFunction;
                    count = (data["GetOCount"] as LuaFunction).Invoke<int>();
                    loadAllIcon(fun, count);
                    break;
                case ChangeType.square:
                    fun = data["GetB"] as LuaFunction;
                    count = (data["GetBCount"] as LuaFunction).Invoke<int>();
                    loadAllIcon(fun, count);
                    break;
                case ChangeType.map:
                    fun = data["GetM"] as LuaFunction;
                    count = (data["GetMCount"] as LuaFunction).Invoke<int>();
                    loadAllIcon(fun, count);
                    break;
                    case ChangeType.Bottom:
                    fun = data["GetBO"] as LuaFunction;
                    count = (data["GetBOCount"] as LuaFunction).Invoke<int>();
                    loadAllIcon(fun, count);
                    break;
                case ChangeType.door:
                    addAllIcon();
                    break;
            }
        }
        /// <summary>
        /// 添加默认的图片
        /// </summary>
        protected virtual void loadAllIcon(LuaFunction fun, int count)
        {
            // For count 3 this creates children named "1", "2" and "3"; the name set by
            // CreateRandomColorImage is replaced with the Lua id, and a resource that fails to
            // load leaves a gap instead of shifting later names.
            for (int i = 1; i <= count; ++i)
            {
                LuaTable t = fun.Invoke<int, LuaTable>(i);
                string square_img = t["icon"].ToString();
                var go = Resources.Load<SpriteRenderer>(square_img);
                if (go == null)
                {
                    print("square img {" + square_img + "} ========== null");
                    continue;
                }
                GameValue.AddIcon(_type, i, go.sprite);
                Image temp = GameValue.CreateRandomColorImage(transform);
                temp.name = i.ToString();
                temp.raycastTarget = true;
                temp.color = Color.white;
                temp.sprite = go.sprite;
            }
        }
        /// <summary>
        /// 如果是预设点的 则加载所有的被子视图
        /// </summary>
        void addAllIcon()
        {
            // GetComponentsInChildren also returns an Image on the panel itself; it and any child
            // whose name isn't an integer throw in int.Parse and are skipped.
            Image[] ts = gameObject.GetComponentsInChildren<Image>();
            foreach (Image child in ts)
            {
                try
                {
                    GameValue.AddIcon(_type, int.Parse(child.name), child.sprite);

                }
                catch (System.Exception)
                {
                    continue;
                }
            }
        }
        public void OnDestroy()
        {
            // The events are static, so without removing these handlers a destroyed view would
            // still be called on the next load or delete.
            GameValue.onDataLoadComplete -= OnLoadComplete;
            GameValue.onDeleteView -= onDeleteView;
        }
    }
}
