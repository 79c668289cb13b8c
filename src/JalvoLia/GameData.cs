/*
 * Holds a level's grid as static data shared by every caller: layers of integer cell ids loaded
 * from a Lua level table, plus a parallel grid of fixed-state values. initLevelData must run
 * first. The getters, setters and move tests then read those grids, shifting the row by
 * GAME_SIZE.y unless the level type is 2, in which case coordinates index the arrays directly.
 * Helpers turn rows and columns into local positions, with rows going down negative Y, and build
 * DOTween path tweens from Lua lists. GC drops the callback and the layer data.
 */
using UnityEngine;
using System.Collections.Generic;
using LuaInterface;
using DG.Tweening;
using System;

namespace JalvoLia {

    public struct Rect
    {
        public int x;

        public int y;

        public int width;

        public int height;

        public Rect(int x, int y, int width, int height) {
            this.x = x;
            this.y = y;
            this.width = width;
            this.height = height;
        }
        //x x+w-1
        public bool Contains(int y,int x)
        {
            // Example: Rect(2, 1, 3, 2) accepts columns 2 to 4 and rows 1 to 2, so Contains(2, 4)
            // is true and Contains(3, 4) is false.
            return (y >= (this.y)) && (y <= (this.y+height-1)) && (x >= (this.x)) && (x <= (this.x + width - 1));
        }
    }
    public class GameValue {


        //正常
        internal static List<int[,]> GameData;

        //固定物 边界
        static int[,] _isFixedState;
        /// <summary>
        /// Raised through InvokeViewTargetComplete; GC sets it back to null.
        /// </summary>
        public static Action<int> viewTargetComplete;
        public const int EMPTY = 0;//初始值0


        //数据的类型
        static int _type = 0;


        /// <summary>
        /// Set in JalvoLiaMain.Awake. The canvas, camera and event accessors dereference it.
        /// </summary>
        internal static JalvoLiaMain _emain;

        public static int VIEW_INDEX = 0;


        public static GameState GAME_STATE
        {
            get;
            internal set;
        }

        /// <summary>
        /// RectInt.Contains includes xMin and yMin but excludes xMax and yMax. GAME_SIZE's y is the
        /// row offset added by the non-type-2 accessors, while MOVE_SIZE bounds fixed-state access
        /// in type 2.
        /// </summary>
        public static RectInt GAME_SIZE = new RectInt();

        public static RectInt MOVE_SIZE = new RectInt();

        public static void initLevelData(LuaTable lv) {
            LuaInterface.LuaFunction func = lv["dataList"] as LuaInterface.LuaFunction;
            // levelType sets the coordinate mode for every later access, and only the value 2 is
            // treated specially. GAME_SIZE and MOVE_SIZE are left unchanged here.
            _type = int.Parse(lv["levelType"].ToString());
            LuaInterface.LuaTable levelData = func.Invoke<LuaInterface.LuaTable>();
            int layerNum = levelData.Length;
            int width = int.Parse(lv["width"].ToString());
            int height = int.Parse(lv["height"].ToString());

            GameData = new List<int[,]>();
            // Lua tables are 1-based, so layer i, row x+1, column y+1 land at GameData[i-1][x, y];
            // here x walks rows and y walks columns, e.g. levelData[1][2][3] becomes
            // GameData[0][1, 2].
            for (int i =1;i <= layerNum;i++) {
                GameData.Add(new int[height,width]);
                for (int x=0;x<height; x++) {
                    for (int y=0;y<width;y++) {
                        GameData[i-1][x,y] = int.Parse(((levelData[i] as LuaTable)[x+1] as LuaTable)[y+1].ToString());
                    }
                }
              

            }



            // The fixed-state grid is rebuilt at the new size with every cell EMPTY.
            _isFixedState = new int[height, width];

            for (int i = 0; i< height; i++)
            {
                for (int j = 0; j < width; j++)
                {
                    _isFixedState[i, j] = 0;
                }
            }
        }


        //数据
        public static int GetData(int layer, int y, int x) {
            // In type 2 the coordinates already index the arrays. Otherwise the row is shifted:
            // with GAME_SIZE.y = 5, GetData(0, 0, 3) reads row 5, column 3, and a cell outside
            // GAME_SIZE returns -10000.
            if (_type == 2)
            {
                return GetGlobalData(layer, y, x);

            }
              y += GAME_SIZE.y;
            if (!isEffectivePosition(y,x)) return -10000;
            return GetGlobalData(layer, y, x);
        }

        public static int GetGlobalData(int layer, int y, int x) {
            // Returns -10000 when no level is loaded, when the layer does not exist or when the
            // cell lies outside that layer's array.
            if (GameData == null || GameData.Count <= layer || y < 0 || y >= GameData[layer].GetLength(0) || x < 0 || x >= GameData[layer].GetLength(1)) return -10000;

            return GameData[layer][y, x];
        }

        /// <summary>
        /// Returns the id it wrote, or -10000 without writing when no level or no such layer is
        /// loaded.
        /// </summary>
        public static int SetGlobalData(int layer,int id,int y,int x) {
            if (GameData == null || GameData.Count <= layer) return -10000;

           return GameData[layer][y, x] = id;
        }


        public static void SetData(int layer, int id, int y, int x)
        {
            if (_type == 2)
            {
                SetGlobalData(layer,id, y, x);
                return;

            }

            y += GAME_SIZE.y;
            // Writes outside GAME_SIZE or to a missing layer are dropped without notice.
            if (!isEffectivePosition(y, x) || GameData == null || GameData.Count <= layer) return;
            GameData[layer][y, x] = id;
        }


        //数据判断等于
        public static bool EqualsID(int layer, int id, int y, int x) {
            if (_type == 2)
            {
                return GetGlobalData(layer, y, x) == id;

            }
            y += GAME_SIZE.y;
            if (!isEffectivePosition(y, x) || GameData == null || GameData.Count <= layer) return false;
            return GameData[layer][y,x] == id;
        }

        /// <summary>
        /// In the shifted mode, out-of-range cells count as fixed. In type 2, a cell outside
        /// MOVE_SIZE reports not fixed.
        /// </summary>
        public static bool IsFixed(int y, int x) {
            if (_type == 2)
            {
                return MOVE_SIZE.Contains(new Vector2Int(x,y))&&_isFixedState[y, x] != EMPTY;

            }

            y += GAME_SIZE.y;

            if (!isEffectivePosition(y, x)) return true;
            return _isFixedState[y, x] != EMPTY; 
        }

        public static int GetFixed(int y, int x)
        {
            if (_type == 2)
            {
                return MOVE_SIZE.Contains(new Vector2Int(x, y)) ? _isFixedState[y, x] : 0;

            }

            y += GAME_SIZE.y;

            // Outside the valid area this reads as 0 instead of indexing the array.
            return  !isEffectivePosition(y, x) ? 0 : _isFixedState[y, x];
        }

        /// <summary>
        /// Writes are ignored outside MOVE_SIZE in type 2 and outside GAME_SIZE otherwise.
        /// </summary>
        public static void SetFixed(int b,int y, int x) {
            if (_type == 2)
            {
                if (MOVE_SIZE.Contains(new Vector2Int(x, y)))
                 _isFixedState[y, x] = b;
                return;

            }

            y += GAME_SIZE.y;
                if (isEffectivePosition(y, x))
                _isFixedState[y, x] = b ;  
            
        }





        public static bool GF(int y,int x)
        {
            
            Debug.Log(y + ">" + x + " >> " + MOVE_SIZE.Contains(new Vector2Int(x, y)) + " >>  " + _isFixedState[y, x] + " >> " + (GetGlobalData(2, y, x) == EMPTY && GetGlobalData(1, y, x) <= 0 && !(GetGlobalData(0, y, x) > 0)));
            // This is the same content test as canMove, but on raw array coordinates and without
            // the fixed check: layer 2 positive, layer 1 at most 0 and layer 0 not positive.
            return GetGlobalData(2, y, x) >0 && GetGlobalData(1, y, x) <= 0 && !(GetGlobalData(0, y, x) > 0);
        }
        //位置是否有效
        public static bool isEffectivePosition(int y, int x) {
            return GAME_SIZE.Contains(new Vector2Int(x,y));
        }

        /// <summary>
        /// In type 2 the coordinates are tested as given; otherwise the row is first shifted by
        /// GAME_SIZE.y, the same way GetData does.
        /// </summary>
        public static bool isInCurrentView(int y, int x)
        {
            if (_type == 2)
            {
                return isEffectivePosition(y, x);

            }
            return GAME_SIZE.Contains(new Vector2Int(x, y+ GAME_SIZE.y));
        }

        /// <summary>
        /// A cell outside the data fails this test, because GetData returns -10000 for its layer 2;
        /// in shifted mode IsFixed is also true there.
        /// </summary>
        public static bool canMove(int y, int x)
        {
            return (!IsFixed(y, x) && GetData(2, y, x) >0 && GetData(1, y, x) <= 0 && !(GetData(0, y, x) > 0));
        }

        public static bool canMove(int y, int x,int y1,int x1)
        {
            return canMove(y, x) && canMove(y1, x1);
        }

        /// <summary>
        /// Same rules as canMove, except that layer 2 must be EMPTY instead of positive.
        /// </summary>
        public static bool isMoveTo(int y, int x)
        {
            
            return (!IsFixed(y, x) && GetData(2, y, x) == EMPTY && GetData(1, y, x) <= 0 && !(GetData(0, y, x) > 0));
        }

        /// <summary>
        /// Swaps only the layer-2 ids, reading both cells before writing either so that neither
        /// value is lost.
        /// </summary>
        public static void exchange(int originy, int originx, int finishy, int finishx)
        {
            if (_type == 2)
            {
                int o = GetGlobalData(2, originy, originx);
                int f = GetGlobalData(2, finishy, finishx);
                SetGlobalData(2,f,originy,originx);
                SetGlobalData(2,o,finishy,finishx);
                return;

            }
            int ob = GetData(2, originy, originx);
            int fb = GetData(2, finishy, finishx);
            SetData(2,fb, originy, originx);
            SetData(2,ob, finishy, finishx);

        }

        public static void eliminate(int y, int x)
        {
            // Goes through SetData, so the same row shift and range rules apply.
            SetData(2, 0,y, x);
        }

        //转换物理坐标
        public static Vector3 convertPosition(Vector3 pos) {
            // pos.x is read as the row and pos.y as the column, both truncated; e.g. (2.7, 3.1)
            // becomes row 2, column 3 and returns (3, -2, 0).
            return convertPosition((int)pos.x, (int)pos.y);
        }

        public static Vector3 convertPosition(int y, int x) {
            // Columns map to X and rows to negative Y, so row 0 sits at Y 0 and lower rows go down
            // the screen.
            return new Vector3(x, -y, 0);
        }


        public static void InvokeViewTargetComplete(int b) {
            if (viewTargetComplete != null)
                viewTargetComplete.Invoke(b);
        }


        public static object DOMovePath(Transform t, TweenCallback fun, LuaTable posList, float duration)
        {
            // SetUpdate(false) keeps the tween on the normal time-scaled update. The tween is
            // returned as object for the Lua caller.
            Tween tw = t.DOLocalPath(CreatePosition(posList), duration).SetUpdate(false);
            if (fun != null) tw.onComplete += fun;
            return tw;
        }


        /// <summary>
        /// Each Lua entry is {row, column}, so {4, 1} becomes (1, -4, 0). An empty list returns
        /// null, and a value that is not integer text makes int.Parse throw.
        /// </summary>
        public static Vector3[] CreatePosition(LuaTable data) {
            int length = data.Length;
            if (length == 0) return null;
            Vector3[] posList = new Vector3[length];
            LuaTable ld;
            for (int i = 1; i <= length; i++)
            {
                ld = (data[i] as LuaTable);
                posList[i - 1] = new Vector3(int.Parse(ld[2].ToString()), -int.Parse(ld[1].ToString()));
            }

            return posList;
        }

        public static Canvas jalvoliaCanvas {
           get { return _emain._eCanvas; }
        }
        public static Camera jalvoliaCamera {
            get { return _emain._eCamera; }
        }
        //Module Event
        public static F.events.EventManager JALVOLIA_EVENT {
            get { return _emain._jalvoliaEvent; }
        }

        public static Color[] COLOR_LIST = new Color[1680000];

        /// <summary>
        /// After this, the layer accessors return their out-of-range results until initLevelData
        /// runs again.
        /// </summary>
        public static void GC()
        {
            viewTargetComplete = null;
            GameData.Clear();
            GameData = null;
        }

    }
}
