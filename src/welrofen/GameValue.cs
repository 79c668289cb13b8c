/*
 * Static state shared by the editor's views. The delegate fields act as global events: views
 * subscribe and unsubscribe themselves, and each raise site checks for a listener before calling.
 * One Hashtable per icon category maps an int id to a Sprite and id plus 10000 to a Color; AddIcon
 * fills them and GetIcon and GetColor read them. The type, id and isSpecial fields hold the
 * current palette selection, and two switches convert between categories and layer numbers.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using System.Collections.Generic;
using LuaInterface;
namespace welrofen {
    /// <summary>
    /// 游戏值
    /// </summary>
    public sealed class GameValue {
        /// <summary>
        /// 当一个view被创建
        /// </summary>
        public delegate void RectEvent(int h, int w , int y , int x); 
        public static RectEvent onCreateView;
        // 当要显示某数据段
        public delegate void ScrollDataEvent(List<Rect> l);                    
        public static ScrollDataEvent onInitScrollData;
        // 改变 数据段
        public delegate void ChangeScrollData(bool isDel, int _index ,int num); 
        public static ChangeScrollData onScrollSceneView;
        // 添加 一条数据
        public static System.Action onAddScrollSceneView;
        // 当icon 被点击
        public delegate void  MouseEvent(ChangeType t , int id);                         
        /// <summary>
        /// Raised with (empty, -1) when a palette click lands on no icon, otherwise with the
        /// clicked category and id.
        /// </summary>
        public static MouseEvent onClickIcon;
        // 当被拖动
        public static MouseEvent onCreateIcon;
        // 路加载完成
        public delegate void LuaData(LuaTable data);               
        /// <summary>
        /// ChangeView subscribes in Awake. Its handlers pull getter functions such as GetB and
        /// GetBCount from the table by name, so a table lacking a category's keys throws when its
        /// count is invoked.
        /// </summary>
        public static LuaData onDataLoadComplete;
        // 移动到 一个icon上
        public static RectEvent onPointEnter;               
        // 执行切换
        public delegate void IntegerEvent(int index);               
        public static IntegerEvent onChangeView;
        // 显示权重
        public static System.Action<Hashtable> showWeightView;
        // 显示 方格视图
        public delegate void GameObjectEvent(GameObject go);            
        public static GameObjectEvent showSquareView;
        // 删除 scrollView子视图
        public static IntegerEvent onDeleteView;
        // 点击 了view (非 全局 事件)
        public static RectEvent onClickViewIcon ;

        // 创建 关卡
        public static System.Action onCreateLevel ;
        // 当解析完 Excel后 编译完lua后 加载关卡
        public static System.Action onLoadingLevel;




        /// <summary>
        /// Keys are ints: a sprite sits under its id and a colour under 10000 plus the id in the
        /// same table, so both kinds can exist for one icon.
        /// </summary>
        public static Hashtable LOCK_ICON = new Hashtable();
        public static Hashtable OBSTACLE_ICON = new Hashtable();
        public static Hashtable SQUARE_ICON = new Hashtable();
        public static Hashtable MAP_ICON = new Hashtable();
        public static Hashtable BOTTOM_ICON = new Hashtable();
        public static Hashtable DOOR_ICON = new Hashtable();
        public static Hashtable TREANSMIT_ICON = new Hashtable();
        public static Hashtable ROAD_ICON = new Hashtable();
        public static Hashtable VIEW_ICON = new Hashtable();
        public static Hashtable decoration_ICON = new Hashtable();

        /// <summary>
        /// 方块大小
        /// </summary>
        public const int SQUARE_SIZE = 45 ;
        public static int level;
        /// <summary>
        /// 记录当前点击的 是哪个类型 图标索引
        /// </summary>
        public static ChangeType type;
        /// <summary>
        /// Set to -1 whenever a click selects nothing.
        /// </summary>
        public static int id;
        /// <summary>
        /// 记录当前点击图标的索引     
        /// -1 标记为未点击 lua中 0 初始化时为 还未点击的意思 
        /// 这个值在全局创建表时因为把-1传送到lua里使用 同时bianji器要求输出为int型 需要另外增加两个值 index 
        /// </summary>
        public static int index;
        /// <summary>
        /// 是否是关卡专属
        /// </summary>
        public static bool isSpecial ;

        /// <summary>
        /// 创建一个随机的 image
        /// </summary>
        /// <returns></returns>
        public static Image CreateRandomColorImage(Transform parent)
        {
            GameObject go = new GameObject();
            Image temp = go.AddComponent<Image>();
            // SetParent keeps the world transform by default, so position and scale are reset in
            // local space afterwards.
            go.transform.SetParent(parent);
            temp.transform.localPosition = Vector3.zero ;
            temp.transform.localScale = Vector3.one;
            // The new object is the last child, so its name is the child count minus one; under a
            // parent with three children it becomes "3".
            temp.name = temp.transform.GetSiblingIndex().ToString();
            // Each channel is drawn from 0 to 1 and alpha stays 1, so the image is opaque until a
            // caller changes the colour.
            temp.color = new Color(Random.Range(0f, 1f), Random.Range(0f, 1f), Random.Range(0f, 1f));
            return temp;
        }
        public static void AddIcon(ChangeType ct, int id, Sprite img)
        {
            // An existing entry for the same id is overwritten; a category not listed, such as
            // empty, stores nothing.
            switch (ct)
            {
                case ChangeType.locks:      LOCK_ICON[id] = img;            break;
                case ChangeType.Obstacle:   OBSTACLE_ICON[id] = img;        break;
                case ChangeType.square:     SQUARE_ICON[id] = img;          break;
                case ChangeType.map:        MAP_ICON[id] = img;             break;
                case ChangeType.Bottom:     BOTTOM_ICON[id] = img;          break;
                case ChangeType.door:       DOOR_ICON[id] = img;            break;
                case ChangeType.transmit:   TREANSMIT_ICON[id] = img;       break;
                case ChangeType.road:       ROAD_ICON[id] = img;            break;
                case ChangeType.view:       VIEW_ICON[id] = img;            break;
                case ChangeType.decoration: decoration_ICON[id] = img;      break;
            }
        }
        public static void AddIcon(ChangeType ct , int id , Color img)
        {
            // The offset keeps colours apart from sprites with the same id: id 3 is stored under
            // 10003.
            id = 10000 + id;
            switch (ct)
            {
                case ChangeType.locks:      LOCK_ICON[id] = img;            break;
                case ChangeType.Obstacle:   OBSTACLE_ICON[id] = img;        break;
                case ChangeType.square:     SQUARE_ICON[id] = img;          break;
                case ChangeType.map:        MAP_ICON[id] = img;             break;
                case ChangeType.Bottom:     BOTTOM_ICON[id] = img;          break;
                case ChangeType.door:       DOOR_ICON[id] = img;            break;
                case ChangeType.transmit:   TREANSMIT_ICON[id] = img;       break;
                case ChangeType.road:       ROAD_ICON[id] = img;            break;
                case ChangeType.view:       VIEW_ICON[id] = img;            break;
                case ChangeType.decoration: decoration_ICON[id] = img;      break;
            }
        }
        public static Sprite GetIcon(ChangeType ct, int id)
        {
            // A missing key yields null from the Hashtable indexer, and the as-cast also turns a
            // stored Color into null; unlisted categories return null too.
            switch (ct)
            {
                case ChangeType.locks: return LOCK_ICON[id] as Sprite;
                case ChangeType.Obstacle: return OBSTACLE_ICON[id] as Sprite;
                case ChangeType.square: return SQUARE_ICON[id] as Sprite;
                case ChangeType.map: return MAP_ICON[id] as Sprite;
                case ChangeType.Bottom: return BOTTOM_ICON[id] as Sprite;
                case ChangeType.door: return DOOR_ICON[id] as Sprite;
                case ChangeType.road: return ROAD_ICON[id] as Sprite;
                case ChangeType.transmit: return TREANSMIT_ICON[id] as Sprite;
                case ChangeType.view: return VIEW_ICON[id] as Sprite;
                case ChangeType.decoration: return decoration_ICON[id] as Sprite;
            }
            return null;
        }
        public static Color GetColor(ChangeType ct, int id)
        {
            // Uses the same 10000 offset as the Color overload of AddIcon; a missing entry gives
            // Color.clear, while a category outside the switch gives Color.white.
            id = 10000 + id;
            switch (ct)
            {
                case ChangeType.locks: return LOCK_ICON[id] != null ? (Color)LOCK_ICON[id] : Color.clear;
                case ChangeType.Obstacle: return OBSTACLE_ICON[id] != null ? (Color)OBSTACLE_ICON[id] : Color.clear;
                case ChangeType.square: return SQUARE_ICON[id] != null ? (Color)SQUARE_ICON[id] : Color.clear;
                case ChangeType.map: return MAP_ICON[id] != null? (Color)MAP_ICON[id] : Color.clear;
                case ChangeType.Bottom: return BOTTOM_ICON[id] != null ? (Color)BOTTOM_ICON[id] : Color.clear;
                case ChangeType.door: return DOOR_ICON[id] != null ? (Color)DOOR_ICON[id] : Color.clear;
                case ChangeType.road: return ROAD_ICON[id] != null ? (Color)ROAD_ICON[id] : Color.clear;
                case ChangeType.transmit: return TREANSMIT_ICON[id] != null ? (Color)TREANSMIT_ICON[id] : Color.clear;
                case ChangeType.view: return VIEW_ICON[id] != null ? (Color)VIEW_ICON[id] : Color.clear;
                case ChangeType.decoration: return decoration_ICON[id] != null ? (Color)decoration_ICON[id] : Color.clear;
            }
            return Color.white;
        }

        public static int ToGameLayer(ChangeType ct)
        {
            // Layers run 0 to 4 and 6, with 5 never returned; any other category, including door,
            // road, transmit and view, gets -1.
            switch(ct)
            {
                case ChangeType.locks: return 0;
                case ChangeType.Obstacle: return 1;
                case ChangeType.square: return 2;
                case ChangeType.map: return 3;
                case ChangeType.Bottom: return 4;
                case ChangeType.decoration: return 6;
            }
            return -1;
        }
        public static int LayerToChangeType(int layer)
        {
            // Takes the same layer numbers that ToGameLayer produces and returns a plain int for
            // each; 5 and any other layer give -1.
            switch(layer)
            {
                case 0: return 6;
                case 1: return 9;
                case 2: return 5;
                case 3: return 4;
                case 4: return 8;
                case 6: return 10;
            }
            return -1;
        }
    }    
}
