/*
 * Level-map editor board for a Unity UI. It keeps a stack of rectangular sections, each with five
 * parallel integer grids (bottom, map, square, obstacle, lock), plus per-cell sets for random
 * cells, conveyors, roads, drop doors, target doors and special markers, and it draws each cell as
 * stacked Image layers under a ScrollRect content. Pointer events on a cell recover section, row
 * and column from GameObject names and pass them to OnPointEnter, which applies the tool chosen in
 * GameValue (type, id, isSpecial) and then redraws that cell through resetSquareView. Static
 * GameValue events create, resize and delete sections, and each of these must keep the data lists,
 * _posData and the content's child order aligned index for index. wairt writes the whole state as
 * Lua assignments under level.*, and read rebuilds it from the matching LuaTable, creating
 * sections through addView before filling their grids.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using DG.Tweening;
using LuaInterface;
using TMPro;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.Rendering;
using UnityEngine.UI;

namespace welrofen
{
    /// <summary>
    /// Receives pointer presses, drags and clicks on the cells. OnClickIcon also expects a
    /// ScrollRect on the same GameObject.
    /// </summary>
    public class SquareData : DataView , IPointerDownHandler,IPointerUpHandler,IPointerExitHandler,IPointerClickHandler
    {
        /// <summary>
        /// _squareView is cloned once per section, and _row1 and _row2 are cloned for even and odd
        /// rows. Nothing here creates cells, so the row prefabs must already hold one cell child
        /// per column, and each cell must hold layer children 0 to 8 with Image components, because
        /// resetSquareView reaches them by index.
        /// </summary>
        [SerializeField] private GameObject _squareView;
        [SerializeField] private GameObject _row1;
        [SerializeField] private GameObject _row2;

        /// <summary>
        /// Parent of the section views. Child i must be section i's view and must be named i,
        /// because lookups use both the child index and the name.
        /// </summary>
        [SerializeField]
        public RectTransform _content;

        private bool _isMouseDown =false;//鼠标按下状态

        /// <summary>
        /// Markers are toggled in and out by value equality of all five rect fields.
        /// </summary>
        private List<rect> _specialList = new List<rect>();//特殊格子坐标
        /// <summary>
        /// Entries are Vector3(column, row, section), and addRandom keeps them unique.
        /// </summary>
        private List<Vector3> _randomData=new List<Vector3>();//随机格子坐标
        /// <summary>
        /// Holds one list per conveyor, indexed by the tool id, with cells in click order.
        /// </summary>
        private List<List<Vector3>> _transmitData=new List<List<Vector3>>();//传送带数据
        /// <summary>
        /// Holds one list per road, indexed by the tool id. The list order becomes each cell's
        /// previous and next link when the level is saved.
        /// </summary>
        private List<List<Vector3>> _roadData=new List<List<Vector3>>(); //公路数
        /// <summary>
        /// Keyed by Vector3(column, row, section). Values 3 to 6 give the drop direction.
        /// </summary>
        private Hashtable _doorData =new Hashtable();//掉落锁
        /// <summary>
        /// Values are 8, 10, 11 or 12. Setting a drop door removes any target door on the same
        /// cell, and setting a target door removes any drop door.
        /// </summary>
        private Hashtable _doorEnderData =new Hashtable();//目标掉落锁
        /// <summary>
        /// Uses the same keys as _doorEnderData. Each value is a Hashtable of int weights keyed by
        /// int.
        /// </summary>
        private Hashtable _doorEnderWeightData =new Hashtable();//目标掉落锁掉落权重
        /// <summary>
        /// These five lists run in parallel: entry i is section i's grid, indexed [row, column],
        /// and all five share that section's size.
        /// </summary>
        private List<int[,]> _bottomData =new List<int[,]>();//地层数据
        private List<int[,]> _mapData =new List<int[,]>();//元素数据
        private List<int[,]> _squareData=new List<int[,]>();//格子数
        private List<int[,]> _obstacleData =new List<int[,]>();//障碍数据
        private List<int[,]> _lockData =new List<int[,]>();//锁点数据
        /// <summary>
        /// Each entry is RectInt(x, y, width, height) in cells. Sections are stacked, so each one
        /// starts at the previous section's y plus its height.
        /// </summary>
        private List <RectInt> _posData=new List<RectInt>();//每张地图的尺寸

        /// <summary>
        /// C1 and C2 colour the checkerboard background of non-void cells in resetSquareView.
        /// </summary>
        public static Color C1 = new Color(216f/255,216f/255,216f/255);
        public static Color C2 = new Color(113f/255,113f/255,113f/255);

       
     
        /// <summary>
        /// Key of a special marker: section index, tool type stored as int, tool id, row and
        /// column. The constructor takes y before x. Equals compares all five fields, which is what
        /// List.IndexOf in OnPointEnter relies on to toggle a marker.
        /// </summary>
        struct rect
        {
            public int x;
            public int y;
            public int index;
            public int ty;
            public int id;

            public rect(int index, int ty, int id,int y, int x)
            {
                this.index = index;
                this.ty = ty;
                this.id = id;
                this.y = y;
                this.x = x;
            }
            public override bool Equals(object obj)
            {
                rect a=(rect) obj;
                return a.index == index && a.ty == ty && a.id == id && a.y == y && a.x == x;
            }
        }
        
        /// <summary>
        /// Subscribes to the static GameValue events. OnDestroy removes the same handlers so the
        /// static events stop calling a destroyed board.
        /// </summary>
        private void Awake()
        {
            GameValue.onCreateView += addView;
            GameValue.onScrollSceneView +=changeScrollSceneView;
            GameValue.onClickIcon += OnClickIcon;
            GameValue.onPointEnter += OnPointEnter;
            GameValue.onCreateIcon += OnCreateIcon;
            GameValue.onDeleteView += OnDeleteView;
        }
        private void OnDestroy()
        {
            GameValue.onCreateView -= addView;
            GameValue.onScrollSceneView -=changeScrollSceneView;
            GameValue.onClickIcon -= OnClickIcon;
            GameValue.onPointEnter -= OnPointEnter;
            GameValue.onCreateIcon -= OnCreateIcon;
            GameValue.onDeleteView -= OnDeleteView;
        }

        /// <summary>
        /// 拖动场景的宽高切换
        /// </summary>
        /// <param name="isDel"></param>
        /// <param name="_index"></param>
        /// <param name="num"></param>
        private void changeScrollSceneView(bool isDel,int _index,int num)
        {
           
            // prefer becomes the shift applied to every section from _index on: the gap from
            // section _index-1's y to section _index's y, minus num. For example, with sections at
            // y 0 and 9, _index 1 and num 12, prefer is 9 - 0 - 12 = -3, so section 1 moves to y
            // 12 and section 0's height becomes 9 + 3 = 12.
            int prefer=0;
            RectInt cur =_posData[0];
            for (int i = 1; i < _posData.Count; i++)
            {
                if (i == _index)
                {
                    RectInt next = _posData[i];
                    prefer = next.y - cur.y-num;
                    // A zero shift means nothing changes, so the grids and the view are left
                    // alone.
                    if (prefer == 0)
                    {
                        return;
                    }
                }
                // cur keeps the unshifted rect, so the next iteration measures from the old y.
                // Before _index, prefer is 0 and the rewrite leaves the rect unchanged.
                cur = _posData[i];
                _posData[i]=new RectInt(cur.x,cur.y-prefer,cur.width,cur.height);
            }
            // An _index one past the end appends a new 11 by 9 section num rows below the last
            // section's y, and section 0 grows by num rows. Only _posData gets an entry here.
            if (_index == _posData.Count)
            {
                _posData.Add(new RectInt(0,cur.y+num,11,9));
                prefer = -num;
            }
            cur = _posData[0];
            _posData[0]=new RectInt(0,0,cur.width,cur.height-prefer);
            cur = _posData[0];
            // Section 0's five grids are reallocated at its new size. Cells inside both the old
            // and the new bounds are copied, new cells start at 0, and rows or columns beyond the
            // new size are dropped.
            int[,] bottom=new int[cur.height,cur.width];
            int[,] map=new int[cur.height,cur.width];
            int[,] sq=new int[cur.height,cur.width];
            int[,] ob=new int[cur.height,cur.width];
            int[,] loc=new int[cur.height,cur.width];
            for (int i = 0; i < cur.height && i< _bottomData[0].GetLength(0); i++)
            {
                for (int j = 0; j < cur.width && j< _bottomData[0].GetLength(1); j++)
                {
                    bottom[i,j] = _bottomData[0][i, j];
                    map[i,j] = _mapData[0][i, j];
                    sq[i,j] = _squareData[0][i, j];
                    ob[i,j] = _obstacleData[0][i, j];
                    loc[i,j] = _lockData[0][i, j];
                }
            }
            _bottomData[0] = bottom;
           _mapData[0] = map;
            _squareData[0] = sq;
                _obstacleData[0] = ob;
            _lockData[0] = loc;
            // sss rebuilds section 0's view from the resized grids.
            StartCoroutine(sss());
            
        }

        /// <summary>
        /// Rebuilds the view of section 0 after it is resized. The one-second wait lets Destroy
        /// take effect, so the new child named "0" is the only one of that name, and it is put
        /// first so GetChild(0) resolves to it.
        /// </summary>
        IEnumerator sss()
        {
            Destroy(_content.Find("0").gameObject);
            yield return new WaitForSeconds(1);
            int viewIndex = 0;
            RectInt rectInt = _posData[0];
            int w = rectInt.width;
            int h = _posData[0].height;
            int x = 0;
            int y = 0;
            GameObject go = Instantiate(_squareView, _content);
            go.name = viewIndex.ToString();
            // Section 0's view goes first again, as redraws find a section's view by child index.
            go.transform.SetSiblingIndex(0);
            go.SetActive(true);
            RectTransform tran = go.GetComponent<RectTransform>();
            tran.sizeDelta = new Vector2(w * 45,h*45);
            // Rows alternate between the two prefabs by parity. Each row is named by its row
            // number, which the pointer handlers parse back.
            for (int i = 0; i < h; i++)
            {
                if (i % 2 == 0)
                {
                    go = Instantiate(_row1, tran);
                }
                else
                {
                    go = Instantiate(_row2, tran);
                }
            
                go.SetActive(true);
                go.name = i.ToString();
                for (int j = 0; j < w; j++) 
                { 
                    resetSquareView(viewIndex, i,j);
                }
            }
            // x and y are both 0 here, so section 0 sits at the top-left of the content.
            tran.anchoredPosition = new Vector2(x * 45, -y * 45);
            resetContentSize();

        }
        #region 重置地图视图

        /// <summary>
        /// 添加View元素
        /// </summary>
        /// <param name="h">高度</param>
        /// <param name="w">宽度</param>
        /// <param name="y">高度起始坐标</param>
        /// <param name="x">宽度起始坐标</param>
        private void addView(int h,int w,int y,int x)
        {
           
            
            
            // Each new section gets zeroed grids in all five lists, which keeps the lists the same
            // length as _posData.
            _bottomData.Add(new int[h,w]);
            _mapData.Add(new int[h,w]);
            _squareData.Add(new int[h,w]);
            _obstacleData.Add(new int[h,w]);
            _lockData.Add(new int[h,w]);
            int maxIndex = _posData.Count;
            // Only the first section uses the given y. Later sections are stacked directly below
            // the last one, so the y argument is replaced; for example, a last section at y 9 with
            // height 9 puts the new one at y 18.
            if (maxIndex == 0)
            {
                _posData.Add(new RectInt(x,y,w,h));
            }
            else
            {
                RectInt tempPos;
                y = (tempPos = _posData[maxIndex - 1]).y + tempPos.height;
                _posData.Add(new RectInt(x, y, w, h));
            }
            // The new section becomes the current one and listeners are told about it.
            // OnCreateIcon in this class ignores the view type.
            GameValue.index = _mapData.Count - 1;
            
            //加写类型
            GameValue.onCreateIcon.Invoke(ChangeType.view,GameValue.index);
            GameValue.onChangeView.Invoke(GameValue.index);
            // createView builds the cells and marks every one of them random. read clears those
            // flags again for loaded sections.
            createView(GameValue.index,h,w,y,x);

            resetContentSize();


        }

        public  void OnClickIcon(ChangeType ct, int id)
        {
            // The board scrolls by drag only while no tool is selected, so a drag with a tool
            // paints cells instead of scrolling.
            GetComponent<ScrollRect>().enabled = ct == ChangeType.empty; // 禁用ScrollRect的滑动
            // For a section icon, the section's rect in cells is passed on.
            if (ct==ChangeType.view)
            {
                RectInt rect = _posData[id];
                GameValue.onClickViewIcon.Invoke(rect.x,rect.y,rect.width,rect.height);
            }
        }
        /// <summary>
        /// 选择层级
        /// </summary>
        /// <param name="index"></param>
        private void showView(int index)
        {
            // Does nothing for an index that has no view.
            if (_content.childCount<=index)
            {
                return;
            }
            GameValue.onChangeView.Invoke(index);
        }
        /// <summary>
        /// 选择高度，隐藏数据
        /// </summary>
        /// <param name="t"></param>
        private void hideMask(int t)
        {
            // For every cell of every section, layer child m stays visible only when m is at most
            // t. For example, t 3 shows the conveyor, road, bottom and square layers and hides the
            // obstacle, lock, map, door and special layers. The loops assume view child i matches
            // _mapData[i].
            int c = _mapData.Count;
            for (int i = 0; i < c; i++)
            {
                Transform tranC = _content.GetChild(i);
                for (int j = 0; j < _mapData[i].GetLength(0); j++)
                {
                    Transform tranJ= tranC.GetChild(j);
                    for (int l = 0; l < _mapData[i].GetLength(1); l++)
                    {
                        Transform tranL= tranJ.GetChild(l);
                        for (int m = 0; m < tranL.childCount; m++)
                        {
                            tranL.GetChild(m).gameObject.SetActive(m<=t);
                        }
                    }
                }
            }
            
        }
        #endregion

        #region 鼠标操作格子
        public void OnPointerClick(PointerEventData eventData)
        {
            
            try
            {
                 
                // The hovered object is a cell: its parent is a row, and the row's parent is a
                // section view named by its index. Any failure, such as a press off the cells, is
                // caught and ignored.
                int index = int.Parse(eventData.pointerEnter.transform.parent.parent.name);
                changeView(index);
                // showSquareView receives the cell object.
                GameValue.showSquareView.Invoke(eventData.pointerEnter);
            }
            catch (Exception e)
            {
                
            }
        }

        /// <summary>
        /// 设置当前选中第几张View
        /// </summary>
        /// <param name="index"></param>
        private void changeView(int index)
        {
            GameValue.index = index;
            GameValue.onChangeView.Invoke(index);
        }

        /// <summary>
        /// 鼠标按下
        /// </summary>
        /// <param name="eventData"></param>
        public void OnPointerDown(PointerEventData eventData)
        {
            // Marks the drag as active before painting, so later enter events with t 1 also paint.
            _isMouseDown = true;
            try
            {
                
                // Section, row and column are parsed from the names of the cell's grandparent, its
                // parent and the cell itself. t 0 marks a press.
                OnPointEnter(int.Parse(eventData.pointerEnter.transform.parent.parent.name)
                    ,int.Parse(eventData.pointerEnter.transform.parent.name)
                    ,int.Parse(eventData.pointerEnter.name)
                    ,0);
                GameValue.showSquareView.Invoke(eventData.pointerEnter);
                    
                
                    
            }
            catch (Exception e)
            {
                
            }
        }
        /// <summary>
        /// 鼠标抬起
        /// </summary>
        /// <param name="eventData"></param>
        public void OnPointerUp(PointerEventData eventData)
        {
            // Releasing the button ends drag painting.
            _isMouseDown = false;
        }
        /// <summary>
        /// 鼠标脱离按钮区域
        /// </summary>
        /// <param name="eventData"></param>
        public void OnPointerExit(PointerEventData eventData)
        {
            // Leaving the board also ends drag painting.
            _isMouseDown = false;
        }
        /// <summary>
        /// 点击格子获取坐标
        /// </summary>
        /// <param name="index"></param>
        /// <param name="y"></param>
        /// <param name="x"></param>
        /// <param name="t"> 0:点下 1:滑动</param>
        private void OnPointEnter(int index, int y, int x, int t)
        {
            // Vector3 positions use x for column, y for row and z for section, the same layout as
            // every Vector3 key in this class.
            Vector3 pos=new Vector3(x, y, index); 
            //设置当前选中那个层
            changeView(index);
            // Even when nothing is painted, hovering still changes the selected section. A drag
            // (t 1) paints only while the mouse is down; a press (t 0) always paints.
            if (ChangeType.empty==GameValue.type || (t == 1 && !_isMouseDown))
            {
                return;
            }
            // A void cell (square -1) accepts only door tool id 7, which restores it.
            if (_squareData[index][y, x] == -1)//空格子不可操作
            {
                if (GameValue.type != ChangeType.door || GameValue.id!=7)
                {
                    return; 
                }
            }
            // In special mode, the tool's type and id are toggled as a marker on the cell and the
            // grids are not touched.
            if (GameValue.isSpecial)
            {
                rect r = new rect(index,(int)GameValue.type,GameValue.id,y,x);
               int rectIndex= _specialList.IndexOf(r);
               if (rectIndex!=-1)
               {
                   _specialList.RemoveAt(rectIndex);
               }
               else
               {
                   _specialList.Add(r);
               }
            }
            else
            {
                switch (GameValue.type)
                {
                    case ChangeType.locks:
                        // Lock, map and bottom toggle the same way: a different id replaces the
                        // value and the same id clears it to 0. For example, lock 3 with tool id 3
                        // becomes 0, and with tool id 5 it becomes 5.
                        _lockData[index][y, x] = _lockData[index][y, x]!=GameValue.id?GameValue.id:0;

                        break;
                    case ChangeType.Obstacle:
                        
                        //记录障碍随机
                        if (_obstacleData[index][y, x] == GameValue.id)
                        {
                            // Removing an obstacle makes the cell random again.
                            _obstacleData[index][y, x] = 0;
                            addRandom(pos);
                        }
                        else
                        {
                            _obstacleData[index][y, x] = GameValue.id;
                            // Obstacle ids 7 to 12 and 23 can sit on a square: the square is kept,
                            // and the cell becomes random only if its square is 0 or less. Any
                            // other id clears both the square and the random flag.
                            if ((_obstacleData[index][y, x] >= 7 && _obstacleData[index][y, x] <= 12) || _obstacleData[index][y, x]==23)
                            {
                                if (_squareData[index][y, x] <= 0)
                                {
                                    addRandom(pos);
                                }
                            }
                            else
                            {
                                removeRandom(pos);
                                _squareData[index][y, x] = 0;
                            }
                        }
                        break;
                    case ChangeType.square:
                        
                        if (_squareData[index][y, x]==GameValue.id)
                        {
                            
                            // Removing square id 13 also clears the cell's obstacle.
                            if (GameValue.id == 13)
                            {
                                _obstacleData[index][y, x] = 0;
                            }

                            _squareData[index][y, x] = 0;
                            // An emptied square makes the cell random.
                            addRandom(pos);
                        }
                        else
                        {
                            

                            //记录是否删除障碍随机
                            _squareData[index][y, x] = GameValue.id;
                            
                            // Setting a square keeps an obstacle with id 7 to 12 or 23 and clears
                            // any other obstacle. The random flag is then cleared in either case.
                            if ((_obstacleData[index][y, x] >= 7 && _obstacleData[index][y, x] <= 12) || _obstacleData[index][y, x]==23)
                            {
                                //随机删除
                            }
                            else
                            {
                                _obstacleData[index][y, x] = 0;
                            }
                            removeRandom(pos);
                        }
                        break;
                    case  ChangeType.map:
                        _mapData[index][y, x] = _mapData[index][y, x]!=GameValue.id?GameValue.id:0;

                        break;
                    case ChangeType.Bottom:

                            _bottomData[index][y, x] = _bottomData[index][y, x]!=GameValue.id?GameValue.id:0;

                        break;
                    case ChangeType.door:
                        OnPointEnterDoorData(index,y,x) ;
                        
                        break;
                    case ChangeType.transmit:
                        {

                            // Adds the cell to conveyor GameValue.id, or removes it if it is
                            // already there. The list must already exist, created by OnCreateIcon.
                            if (_transmitData[GameValue.id].IndexOf(pos) == -1)
                            {
                                _transmitData[GameValue.id].Add(pos);
                            }
                            else
                            {
                                _transmitData[GameValue.id].Remove(pos);
                            }
                        }
                        break;
                    case ChangeType.road:
                        {

                            // Same toggle for road GameValue.id; the order of this list becomes
                            // the road's path when saved.
                            if (_roadData[GameValue.id].IndexOf(pos) == -1)
                            {
                                _roadData[GameValue.id].Add(pos);
                            }
                            else
                            {
                                _roadData[GameValue.id].Remove(pos);
                            }
                        }
                        break;
                         
                       

                }
                
            }
            // Every handled tool ends by redrawing just this cell.
            resetSquareView(index,y,x);

        }
        /// <summary>
        /// 去除随机格子
        /// </summary>
        /// <param name="pos"></param>
        private void removeRandom(Vector3 pos)
        {
            // Removes one copy and then calls itself until none is left, so every copy of pos is
            // removed.
            if (_randomData.IndexOf(pos)!=-1)
            {
                _randomData.Remove(pos);
                removeRandom(pos);
            }
        }

        /// <summary>
        /// 增加随机格子
        /// </summary>
        /// <param name="pos"></param>
        private void addRandom(Vector3 pos)
        {
           
            // Adds pos only if it is absent, which keeps entries unique.
            if (_randomData.IndexOf(pos)==-1)
            {
                _randomData.Add(pos);
            }
        }

        /// <summary>
        /// 点击门
        /// </summary>
        /// <param name="index"></param>
        /// <param name="y"></param>
        /// <param name="x"></param>
        private void OnPointEnterDoorData(int index, int y, int x)
        {
            Vector3 pos=new Vector3(x, y, index);
            // GameValue.id selects the door tool's action.
            switch (GameValue.id)
            {
                case 1:
                    //虚无
                    _lockData[index][y, x] = -1;
                    // Id 1 makes the cell void by writing -1 to all five grids. resetSquareView
                    // draws a void cell white, and OnPointEnter refuses it for every tool except
                    // id 7.
                    _obstacleData[index][y, x] = -1;
                    _squareData[index][y, x] = -1;
                    _mapData[index][y, x] = -1;
                    _bottomData[index][y, x] = -1;
                    
                    //去除随机格子
                    removeRandom(pos);
                    
                    
                    
                    break;
                case 2:
                    //增加随机格
                    if (_randomData.IndexOf(pos)==-1)
                    {
                        // Id 2 marks a non-random cell random and clears its square, keeping an
                        // obstacle only if its id is 7 to 12 or 23.
                        if ((_obstacleData[index][y, x] >= 7 && _obstacleData[index][y, x] <= 12) || _obstacleData[index][y, x]==23)
                        {
                            //随机删除
                        }
                        else
                        {
                            _obstacleData[index][y, x] = 0;
                        }
                        addRandom(pos);
                        
                        _squareData[index][y, x] = 0;
                    }
                    break;
                case 3:
                case 4:    
                case 5:
                case 6:
                    
                    // Ids 3 to 6 set a drop door, and choosing the same id again removes it.
                    // Setting one also removes any target door on the cell. wairt writes ids 3, 4,
                    // 5 and 6 as directions (-1,0), (0,-1), (1,0) and (0,1).
                    if (_doorData.ContainsKey(pos) && (int)_doorData[pos]== GameValue.id)
                    {
                        _doorData.Remove(pos);
                    }
                    else
                    {
                        _doorData[pos]= GameValue.id;
                        if (_doorEnderData.ContainsKey(pos))
                        {
                            _doorEnderData.Remove(pos);
                            _doorEnderWeightData.Remove(pos);
                        }
                    }
                    break;
                case 7:
                    // Id 7 resets all five grids to 0 and marks the cell random. It is the one
                    // action allowed on a void cell.
                    _lockData[index][y, x] = 0;
                    _obstacleData[index][y, x] = 0;
                    _squareData[index][y, x] = 0;
                    _mapData[index][y, x] = 0;
                    _bottomData[index][y, x] = 0;
                    if (_randomData.IndexOf(pos)==-1)
                    {
                        addRandom(pos);
                    }
                    break;
                case 8:    
                case 10:
                case 11:
                case 12:
                    
                    // Ids 8, 10, 11 and 12 set a target door with a fresh, empty weight table, and
                    // remove any drop door on the cell. Choosing the same id again opens the
                    // weight view on that table instead of removing the door.
                    if (_doorEnderData.ContainsKey(pos) && (int)_doorEnderData[pos]== GameValue.id)
                    {
                        
                        GameValue.showWeightView.Invoke(_doorEnderWeightData[pos] as Hashtable);
                        
                    }
                    else
                    {
                        _doorEnderData[pos]= GameValue.id;
                        _doorEnderWeightData[pos]=new Hashtable();
                        if (_doorData.ContainsKey(pos))
                        {
                            
                            _doorData.Remove(pos);
                        }
                    }
                    break;
                case 9:
                    // Id 9 clears the square and the random flag.
                    _squareData[index][y, x] = 0;
                    removeRandom(pos);

                    break;
            }
        }
        
        #endregion

        #region 公路 传送带

        /// <summary>
        /// 创建 传送带 公路 icon的数据
        /// </summary>
        /// <param name="ct"></param>
        private void OnCreateIcon(ChangeType ct,int id)
        {
            // Each new road or conveyor icon gets an empty list, so its id is its position in
            // _roadData or _transmitData. Other types are ignored.
            if (ct==ChangeType.road)
            {
                _roadData.Add(new List<Vector3>());
            }else if (ct==ChangeType.transmit)
            {
                _transmitData.Add(new List<Vector3>());
            }
        }
        #endregion
        
        
        /// <summary>
        /// 删除View
        /// </summary>
        /// <param name="index"></param>
        private void OnDeleteView(int index)
        {
            // Height and width are read before the rect is removed, because the flag loop and
            // removeView need them.
            RectInt pos = _posData[index];
            int h = pos.height;
            int w = pos.width;
            // Remove with the element itself drops that section's grid from each list, keeping the
            // lists aligned with _posData.
            _bottomData.Remove(_bottomData[index]);
            _mapData.Remove(_mapData[index]);
            _obstacleData.Remove(_obstacleData[index]);
            _lockData.Remove(_lockData[index]);
            _squareData.Remove(_squareData[index]);
            _posData.Remove(pos);
            // Clears random flags for the deleted section's cells; those of later sections move
            // down one section number in z. Conveyor, road, door and special entries go the
            // same way.
            for (int i = 0; i < h; i++)
            {
                for (int j = 0; j < w; j++)
                {
                    Vector3 vector3 = new Vector3(j,i,index);
                    removeRandom(vector3);
                }
            }
            shiftSection(_randomData, index);
            foreach (List<Vector3> list in _transmitData) shiftSection(list, index);
            foreach (List<Vector3> list in _roadData) shiftSection(list, index);
            _doorData = shiftSection(_doorData, index);
            _doorEnderData = shiftSection(_doorEnderData, index);
            _doorEnderWeightData = shiftSection(_doorEnderWeightData, index);
            // Specials of the deleted section are dropped, and those of later sections have their
            // section index lowered by one.
            _specialList.RemoveAll(r => r.index == index);
            for (int i = 0; i < _specialList.Count; i++)
            {
                rect r = _specialList[i];
                if (r.index > index) r.index--;
                _specialList[i] = r;
            }
            // The last remaining section becomes current, and removeView then updates the board.
            GameValue.index = _mapData.Count - 1;
            removeView(index, h);
            
        }

        /// <summary>
        /// Drops a deleted section's cells from the list; cells of later sections move down one
        /// section number in z.
        /// </summary>
        private void shiftSection(List<Vector3> list, int index)
        {
            // Vector3.forward is (0, 0, 1), so subtracting it lowers z by one. For example,
            // deleting section 1 turns (2, 3, 4) into (2, 3, 3).
            list.RemoveAll(v => v.z == index);
            for (int i = 0; i < list.Count; i++)
            {
                if (list[i].z > index) list[i] -= Vector3.forward;
            }
        }

        /// <summary>
        /// The same for a table keyed by cell; a new table is returned.
        /// </summary>
        private Hashtable shiftSection(Hashtable table, int index)
        {
            Hashtable shifted = new Hashtable();
            foreach (Vector3 key in table.Keys)
            {
                // Entries of the deleted section are dropped. Keys of later sections are rebuilt
                // one section lower and keep the same value.
                if (key.z != index) shifted[key.z > index ? key - Vector3.forward : key] = table[key];
            }
            return shifted;
        }

        /// <summary>
        /// Removes a section's cells; later sections take the next lower names and move up by its
        /// height, on the board and in _posData.
        /// </summary>
        private void removeView(int index, int h)
        {
            // Destroy takes effect only at the end of the frame, so the destroyed view still
            // occupies its child index and the section that is now i sits at child i + 1.
            Destroy(_content.GetChild(index).gameObject);
            for (int i = index; i < _posData.Count; i++)
            {
                RectTransform tran = _content.GetChild(i + 1).GetComponent<RectTransform>();
                // Renaming keeps view names equal to section indexes for the pointer handlers. For
                // example, deleting section 1 of three 9-row sections renames child 2 to 1, raises
                // it 405 pixels and changes its y from 18 to 9.
                tran.name = i.ToString();
                tran.anchoredPosition += new Vector2(0, h * 45);
                _posData[i] = new RectInt(_posData[i].x, _posData[i].y - h, _posData[i].width, _posData[i].height);
            }
            resetContentSize();
        }
        
        #region 创建地图
        private void createView(int viewIndex, int h, int w, int y, int x)
        {
            
            
            
                // The section view is named by its index, which the pointer handlers parse back.
                GameObject go = Instantiate(_squareView, _content);
                go.name = viewIndex.ToString();
            
                go.SetActive(true);
                RectTransform tran = go.GetComponent<RectTransform>();
                // Each cell is 45 pixels square.
                tran.sizeDelta = new Vector2(w * 45,h*45);
                for (int i = 0; i < h; i++)
                {
                    if (i % 2 == 0)
                    {
                        go = Instantiate(_row1, tran);
                    }
                    else
                    {
                        go = Instantiate(_row2, tran);
                    }
            
                    go.SetActive(true);
                    go.name = i.ToString();
                    for (int j = 0; j < w; j++)
                    {
                        // Every new cell starts as random.
                        addRandom(new Vector3(j,i,viewIndex));
                        
                      resetSquareView(viewIndex, i,j);
                        
                    }
                }
                // Views are placed down the content, y cells below its top.
                tran.anchoredPosition = new Vector2(x * 45, -y * 45);
        }

        private void resetContentSize()
        {
            // Sizes the content to the bounding box of all sections at 45 pixels per cell. For
            // example, rects (0,0,11,9) and (0,9,11,9) give 11 by 18 cells, or 495 by 810 pixels.
            int maxY = 0;
            int maxX = 0;
            for (int i = 0; i < _posData.Count; i++)
            {
                maxY = Mathf.Max(maxY,_posData[i].y+_posData[i].height);
                maxX = Mathf.Max(maxX,_posData[i].x+_posData[i].width);
            }
            _content.sizeDelta = new Vector2(maxX*45,maxY*45);
        }
        
        
        private void resetSquareView(int index,int y,int x)
        {
            Vector3 pos = new Vector3(x,y,index);
            // Skips cells whose section has no view yet.
            if (_content.childCount<=index)
            {
                return;
            }
            Transform view = _content.GetChild(index);
            // Cell layer children by index: 0 conveyor, 1 road, 2 bottom, 3 square, 4 obstacle, 5
            // lock, 6 map, 7 door, 8 special markers.
            Transform rows = view.GetChild(y);
            Transform row = rows.GetChild(x);
            // The first conveyor that contains the cell draws with its list index and ends the
            // loop. Each list checked before it draws -1 on the layer, and with no conveyors the
            // layer is not touched.
            for (int i = 0; i < _transmitData.Count; i++)
            {
                if (_transmitData[i].IndexOf(pos)>=0)
                {
                    resetLayer(ChangeType.transmit, i, 0, row);
                    break;
                }
                
                resetLayer(ChangeType.transmit,-1, 0,row);
            }
            // Roads are drawn the same way on layer 1.
            for (int i = 0; i < _roadData.Count; i++)
            {
                if (_roadData[i].IndexOf(pos)>=0)
                {
                    resetLayer(ChangeType.road, i, 1, row);
                    break;
                }
                
                resetLayer(ChangeType.road,-1, 1, row);
            }
            resetLayer(ChangeType.Bottom,_bottomData[index][y,x],2,row);
            
            resetLayer(ChangeType.square,_squareData[index][y,x],3,row);
            
            resetLayer(ChangeType.Obstacle,_obstacleData[index][y,x],4,row);
            
            resetLayer(ChangeType.locks,_lockData[index][y,x],5,row);
            
            resetLayer(ChangeType.map,_mapData[index][y,x],6,row);
             
            // A drop door takes priority over a target door. A missing key reads as null from a
            // Hashtable, so the layer gets -1 when neither door is set.
            resetLayer(ChangeType.door,_doorData[pos]!=null?(int)_doorData[pos]:(_doorEnderData[pos]!=null?(int)_doorEnderData[pos]:-1),7,row);

            // A random cell shows door icon 2 on the square layer, over the square's own image.
            if (_randomData.IndexOf(pos)!=-1)
            {
                resetLayer(ChangeType.door,2,3,row);
            }

            // Void cells get a white background. Other cells get a checkerboard in which a row and
            // column of equal parity use C1; for example, (0,0) and (1,1) are C1 and (0,1) is C2.
            if (_squareData[index][y,x]==-1)
            {
                row.GetComponent<Image>().color =Color.white;
            }
            else
            {
                row.GetComponent<Image>().color =  y%2!=0?(x%2!=0?C1:C2) : (x%2!=0?C2:C1);
            }
            // Old marker images are destroyed, and one image is made for each special on this
            // cell, using the icon for its type and id.
            Transform special = row.GetChild(8);
            int count = special.childCount;
            for (int i = 0; i < count; i++)
            {
                Destroy(special.GetChild(i).gameObject);
            }
            foreach (rect t in _specialList)
            {
                if (t.index==index && t.y==y && t.x==x)
                {
                    Image specialIcon   = GameValue.CreateRandomColorImage(special);
                    specialIcon .sprite =GameValue.GetIcon((ChangeType)t.ty,t.id);
                    specialIcon .color =Color.white;
                }
            }
            
            // Listeners receive the redrawn cell.
            GameValue.showSquareView.Invoke(row.gameObject);
            
          





        }
        

        private void resetLayer(ChangeType ct,int id,int layer,Transform parent)
        {
            // When a sprite exists for the type and id, it replaces the image's sprite at full
            // white. Without one, only the colour from GetColor changes and the previous sprite
            // stays.
            Sprite sprite = GameValue.GetIcon(ct, id);
            Image image = parent.GetChild(layer).GetComponent<Image>();
            if (sprite!=null)
            {
                image.sprite = sprite;
                image.color = Color.white;
            }
            else
            {
                
                image.color = GameValue.GetColor(ct,id);
            }
        }
        #endregion
        
        
        #region 保存
        public override void wairt(StringBuilder str)
        {
            Hashtable ht = null;
          
            
            
            // heightSize totals the rows across all sections, and heightSizeA[i] is the first
            // global row of section i. For example, heights 9 and 12 give 21 and {0, 9}.
            int[] heightSizeA = new int [_mapData.Count];
            int heightSize=_mapData[0].GetLength(0);
            for (int i = 1; i < _mapData.Count; i++)
            {
                heightSize += _mapData[i].GetLength(0);
                heightSizeA[i] = heightSizeA[i - 1] + _mapData[i - 1].GetLength(0);
            }
            // Width is written as 11 for every level.
            str.AppendFormat("level.height = {0}",heightSize).AppendLine()
                .Append("level.width = 11").AppendLine();
            // Random cells are written as one table per section: level.randomPosData for section
            // 0, then level.randomPosData1 and so on, with each entry as {row,column}.
            createListVector3String("level.randomPosData",_randomData,str);
            ht = new Hashtable();
            if (_transmitData.Count>0)
            {
                foreach (List<Vector3> vector3s in _transmitData)
                {
                    if (vector3s.Count==0)
                    {
                        continue;
                    }
                    // Conveyors are grouped by the section of their first cell, and each becomes
                    // one comma-separated {{row,column},...} group. For example, two conveyors in
                    // section 0 give level.transmitData = {{{2,3},{2,4}},{{5,1}}}.
                    int key = (int)vector3s[0].z;
                    StringBuilder temp = ht[key] as StringBuilder;
                    if (temp==null)
                    {
                         temp = new StringBuilder("level.transmitData");
                        if (key!=0)
                        {
                            temp.Append(key);
                        }
                        temp.Append(" = {");
                        ht[key]= temp;
                    }
                    createListVector3String(vector3s,temp);
                    
                    temp.Append(",");
                   
                }



                // Hashtable order is not defined, so the per-section tables may be written in any
                // order. The trailing comma is cut before each table is closed.
                foreach (StringBuilder part in ht.Values)
                {
                    StringBuilder tempS = part;
                    tempS.Remove(tempS.Length - 1, 1);
                    str.Append(tempS).Append("}").AppendLine();
                }
            }
            
            ht = new Hashtable();
            if (_roadData.Count>0)
            {
                foreach (List<Vector3> vector3s in _roadData)
                {
                    if (vector3s.Count<=0)
                    {
                        continue;
                    }

                    int key = (int)vector3s[0].z;
                    StringBuilder temp = ht[key] as StringBuilder;
                    // Each section needs two builders: level.lcroad lists the cells and level.road
                    // links them. The keys key and 100 + key keep the two apart while section
                    // numbers stay below 100.
                    StringBuilder temp2 = ht[100 + key] as StringBuilder;
                    if (temp2==null)
                    {

                        temp = new StringBuilder("level.lcroad");
                        temp2 = new StringBuilder("level.road");
                        if (key != 0)
                        {
                            temp.Append(key);
                            temp2.Append(key);
                        }

                        temp.Append(" = {");
                        temp2.Append(" = {");
                        ht[key] = temp;
                        ht[100 + key] = temp2;
                    }
                    createListVector3String(vector3s,temp);
                    // createRoadString ends each entry with its own comma, so only the cell list
                    // gets one here.
                    createRoadString(vector3s,temp2);
                    temp.Append(",");
                   
                }

                foreach (StringBuilder part in ht.Values)
                {
                    StringBuilder tempS = part;
                    tempS.Remove(tempS.Length - 1, 1);
                    str.Append(tempS).Append("}").AppendLine();
                }
            }
       
            ht = new Hashtable();//地井
            if (_doorData.Keys.Count>0)
            {
                foreach (Vector3 vector3 in _doorData.Keys)
                {
                    int key = (int)vector3.z;
                    StringBuilder temp = ht[key] as StringBuilder;
                    if (temp==null)
                    {
                        temp = new StringBuilder("level.dropDoor");
                        if (key!=0)
                        {
                            temp.Append(key);
                        }
                        temp.Append(" = {");
                        ht[key]= temp;
                    }
                    // Each drop door is written as {row, column, dy, dx}, with the direction taken
                    // from its id 3 to 6.
                    temp.Append("{").AppendFormat("{0}, {1},",(int)vector3.y,(int)vector3.x);
                    int id = (int)_doorData[vector3];
                    switch (id)
                    {
                        case 3:
                            temp.Append("-1, 0},");
                            break;
                        case 4:
                            temp.Append("0, -1},");
                            break;
                        case 5:
                            temp.Append("1, 0},");
                            break;
                        case 6:
                            temp.Append("0, 1},");
                            break;
                    }


                }

                foreach (StringBuilder part in ht.Values)
                {
                    StringBuilder tempS = part;
                    tempS.Remove(tempS.Length - 1, 1);
                    str.Append(tempS).Append("}").AppendLine();
                }
            }
          
            ht = new Hashtable();
            if (_doorEnderData.Keys.Count>0)
            {
                foreach (Vector3 vector3 in _doorEnderData.Keys)
                {
                    int key = (int)vector3.z;
                    StringBuilder temp = ht[key] as StringBuilder;
                    StringBuilder temp2 = ht[100 + key] as StringBuilder;
                    if (temp2==null)
                    {

                        temp = new StringBuilder("level.editWeightDoor");
                        temp2 = new StringBuilder("level.editDoor");
                        if (key != 0)
                        {
                            temp.Append(key);
                            temp2.Append(key);
                        }

                        temp.Append(" = {");
                        temp2.Append(" = {");
                        ht[key] = temp;
                        ht[100 + key] = temp2;
                    }
                    // Target doors write {row, column, direction} to level.editDoor and their
                    // weight pairs to level.editWeightDoor in the same loop, so entry i of both
                    // tables belongs to the same door.
                    temp2.Append("{").AppendFormat("{0}, {1},",(int)vector3.y,(int)vector3.x);
                    int id = (int)_doorEnderData[vector3];
                    switch (id)
                    {
                        case 8:
                            temp2.Append("-1, 0},");
                            break;
                        case 10:
                            temp2.Append("0, -1},");
                            break;
                        case 11:
                            temp2.Append("1, 0},");
                            break;
                        case 12:
                            temp2.Append("0, 1},");
                            break;
                    }
                    
                    

                    // Weights are written as {{key,weight},...}, and an empty table writes {}.
                    Hashtable weight = _doorEnderWeightData[vector3] as Hashtable;
                    temp.Append("{");
                    foreach (int key1 in weight.Keys)
                    {
                        temp.Append("{").AppendFormat("{0},{1}",key1,weight[key1]).Append("},");
                    }

                    if (weight.Keys.Count>0)
                    {
                        temp.Remove(temp.Length - 1, 1);
                    }
                    temp.Append("},");
                }

                foreach (StringBuilder part in ht.Values)
                {
                    StringBuilder tempS = part;
                    tempS.Remove(tempS.Length - 1, 1);
                    str.Append(tempS).Append("}").AppendLine();
                }
            }       

 
            
           

            // The five grids are each written as one table holding every section's rows in section
            // order. squareData goes straight into str, while the other four are built aside and
            // appended after it. Each row looks like {0,1,0}.
            str.Append("level.squareData = {");
            StringBuilder str1 = new StringBuilder("level.lockData = {");
            StringBuilder str2 = new StringBuilder("level.obstacleData = {");
            StringBuilder str3 = new StringBuilder("level.mapData = {");
            StringBuilder str4 = new StringBuilder("level.bottomData = {");
            
            
            

            for (int i = 0; i < _mapData.Count; i++)
            {
                for (int j = 0; j < _mapData[i].GetLength(0); j++)
                {
                    str1.Append("{");
                    str2.Append("{");
                    str.Append("{");
                    str3.Append("{");
                    str4.Append("{");
                    for (int k = 0; k < _mapData[i].GetLength(1); k++)
                    {
                        str1.Append(_lockData[i][j,k]).Append(",");
                        str2.Append(_obstacleData[i][j,k]).Append(",");
                        str.Append(_squareData[i][j,k]).Append(",");
                        str3.Append(_mapData[i][j,k]).Append(",");
                        str4.Append(_bottomData[i][j,k]).Append(",");
                        
                       
                    }
                    str1.Remove(str1.Length-1, 1);
                    str2.Remove(str2.Length-1, 1);
                    str.Remove(str.Length-1, 1);
                    str3.Remove(str3.Length-1, 1);
                    str4.Remove(str4.Length-1, 1);
                    
                    str1.Append("},");
                    str2.Append("},");
                    str.Append("},");
                    str3.Append("},");
                    str4.Append("},");
                }
                
            }
          
            // Drops the last row's comma in each table.
            str1.Remove(str1.Length-1, 1);
            str2.Remove(str2.Length-1, 1);
            str.Remove(str.Length-1, 1);
            str3.Remove(str3.Length-1, 1);
            str4.Remove(str4.Length-1, 1);
           
            str.Append("}").AppendLine();
            str.Append(str1).Append("}").AppendLine();
            str.Append(str2).Append("}").AppendLine();
            str.Append(str3).Append("}").AppendLine();
            str.Append(str4).Append("}").AppendLine();
            // dataList returns the five grids in this fixed order.
            str.Append("function level.dataList() return {level.lockData, level.obstacleData, level.squareData, level.mapData, level.bottomData} end").AppendLine();
            // posData holds each section as {x,y,width,height}.
            str.Append("level.posData = {");
            if (_posData.Count>0)
            {
                foreach (RectInt t in _posData)
                {
                    str.Append("{").AppendFormat("{0},{1},{2},{3}",t.x,t.y,t.width,t.height).Append("},");
                }
                str.Remove(str.Length-1, 1);
            }
            str.Append("}").AppendLine();
            ht = new Hashtable();
            foreach (rect key in _specialList)
            {

                StringBuilder sbd=ht[key.index] as StringBuilder;
                if (sbd==null)
                {
                    sbd = new StringBuilder("level.special");
                    if (key.index!=0)
                    {
                        sbd.Append(key.index);
                    }

                    sbd.Append(" = {");
                    ht[key.index] = sbd;
                }
                // Specials are grouped by section as {layer, id, row, column}, with the type
                // converted through GameValue.ToGameLayer.
                sbd.Append("{").AppendFormat("{0},{1},{2},{3}",GameValue.ToGameLayer((ChangeType)key.ty),key.id,key.y,key.x).Append("},");

            }

            foreach (StringBuilder VARIABLE in ht.Values)
            {
                StringBuilder tempS = VARIABLE;
                
                tempS.Remove(tempS.Length-1, 1);
                str.Append(tempS).Append("}").AppendLine();
            }
          

            
        }
        private void createListVector3String(List<Vector3> list,int[] heightSize,StringBuilder str)
        {
            
            // Works like the two-argument overload but adds the section's first global row to each
            // row. For example, heightSize {0, 9} turns row 2 of section 1 into row 11.
            str.Append("{");
            if (list.Count>0)
            {
                for (int j = 0; j < list.Count; j++)
                {
                    str.Append("{").AppendFormat("{0},{1}",(int)list[j].y+heightSize[(int)list[j].z], (int)list[j].x).Append("},");
                }
                str.Remove(str.Length-1, 1);
            }
            
            str.Append("}");
        }
        private void createListVector3String(List<Vector3> list,StringBuilder str)
        {
            
            // Writes {{row,column},...}, or {} for an empty list, with no table name.
            str.Append("{");
            if (list.Count>0)
            {
                for (int j = 0; j < list.Count; j++)
                {
                    str.Append("{").AppendFormat("{0},{1}", (int)list[j].y, (int)list[j].x).Append("},");
                }
                str.Remove(str.Length-1, 1);
            }
            
            str.Append("}");
        }                       
        
        
        
        
        private void createListVector3String(string luaName,List<Vector3> list,StringBuilder str)
        {
            // Splits the cells by section into named tables, with section 0 unsuffixed. An empty
            // list writes nothing.
            Hashtable ht = new Hashtable();
            foreach (Vector3 vector3 in list)
            {
                int key = (int)vector3.z;
                StringBuilder temp = ht[key] as StringBuilder;
                if (temp==null)
                {
                    temp = new StringBuilder(luaName);
                    if (key!=0)
                    {
                        temp.Append(key);
                    }
                    temp.Append(" = {");
                    ht[key]= temp;
                }
                temp.Append("{").AppendFormat("{0},{1}",(int)vector3.y,(int)vector3.x).Append("},");
             
            }

            foreach (StringBuilder str2 in ht.Values)
            {
                StringBuilder tempS = str2;
                tempS.Remove(tempS.Length - 1, 1);
                str.Append(tempS).Append("}").AppendLine();
            }
        }

        /// <summary>
        /// Same as the two-argument overload, with rows made global through heightSize.
        /// </summary>
        private void createRoadString(List<Vector3> list, int[] heightSize, StringBuilder str)
        {
            if (list.Count>0)
            {
                int ny, nx;
                int sy = -1,sx=-1,ey=-1,ex=-1;
                for (int i = 0; i < list.Count; i++)
                {
                    if (i>0)
                    {
                        sy=(int)list[i-1].y+heightSize[(int)list[i - 1].z];
                        sx = (int)list[i-1].x;
                    }
                    ny = (int)list[i].y+ heightSize[(int)list[i].z];
                    nx = (int)list[i].x;
                    if (i<list.Count-1)
                    {
                        ey=(int)list[i+1].y+heightSize[(int)list[i+1].z];
                        ex=(int)list[i + 1].x;
                    }
                    else
                    {
                        ey=ex=-1;
                    }
                    str.Append("[").Append(ny*100+nx).Append("]={").AppendFormat("{0},{1},{2},{3}",sy,sx,ey,ex).Append("},");
                }
            }
        }
        private void createRoadString(List<Vector3> list, StringBuilder str)
        {
            if (list.Count>0)
            {
                int ny, nx;
                int sy = -1,sx=-1,ey=-1,ex=-1;
                // Each cell becomes [row*100+column]={prevRow,prevCol,nextRow,nextCol}, with -1
                // where the road starts or ends. For example, cells at row 2, columns 3 then 4,
                // give [203]={-1,-1,2,4},[204]={2,3,-1,-1},. Keys stay distinct only while columns
                // are below 100.
                for (int i = 0; i < list.Count; i++)
                {
                    if (i>0)
                    {
                        sy=(int)list[i-1].y;
                        sx = (int)list[i-1].x;
                    }
                    ny = (int)list[i].y;
                    nx = (int)list[i].x;
                    if (i<list.Count-1)
                    {
                        ey=(int)list[i+1].y;
                        ex=(int)list[i + 1].x;
                    }
                    else
                    {
                        ey=ex=-1;
                    }
                    str.Append("[").Append(ny*100+nx).Append("]={").AppendFormat("{0},{1},{2},{3}",sy,sx,ey,ex).Append("},");
                }
            }
        }
        #endregion
        
        #region 加载
        
        
        
        public override void read(LuaTable lt)
        {
            
            // levelType 2 loads grids for the first section only; later sections just get their
            // rect in _posData.
            int type = int.Parse(lt["levelType"].ToString());
            
            
            LuaTable dataX = lt["posData"] as LuaTable;
            int length = dataX.Length;
            // All grids and rects are replaced here. The other collections are replaced further
            // down.
            _posData =new List<RectInt>();
            _bottomData =new List<int[,]>();
            _mapData =new List<int[,]>();
            _squareData=new List<int[,]>();
            _obstacleData =new List<int[,]>();
            _lockData =new List<int[,]>();
            GameValue.index = 0;
            LuaTable lockTable = lt["lockData"] as LuaTable;
            LuaTable obstacleTable = lt["obstacleData"] as LuaTable;
            LuaTable squareTable = lt["squareData"] as LuaTable;
            LuaTable mapTable = lt["mapData"] as LuaTable;
            LuaTable bottomTable = lt["bottomData"] as LuaTable;
            // rowOffset is the global row where the current section begins, because all sections'
            // rows share one Lua table. Lua tables are 1-based, so row j of a section with offset
            // 9 reads entry j + 10.
            int rowOffset = 0;
            for (int i = 1; i <= length; i++)
            {
                RectInt rect= LuaUtil.GetRectIntByList(dataX[i]as LuaTable);
            
                if (type != 2 || i == 1)
                {

                    // addView ignores rect.y for every section after the first and stacks it below
                    // the last. It also draws all cells and marks them random before the grids are
                    // filled.
                    addView(rect.height, rect.width, rect.y, rect.x);


                    for (int j = 0; j < rect.height; j++)
                    {
                        for (int k = 0; k < rect.width; k++)
                        {
                            _bottomData[i - 1][j, k] = int.Parse((bottomTable[j + rowOffset + 1] as LuaTable)[k + 1].ToString());
                            _mapData[i - 1][j, k] = int.Parse((mapTable[j + rowOffset + 1] as LuaTable)[k + 1].ToString());
                            _squareData[i - 1][j, k] = int.Parse((squareTable[j + rowOffset + 1] as LuaTable)[k + 1].ToString());
                            _obstacleData[i - 1][j, k] =
                                int.Parse((obstacleTable[j + rowOffset + 1] as LuaTable)[k + 1].ToString());
                            _lockData[i - 1][j, k] = int.Parse((lockTable[j + rowOffset + 1] as LuaTable)[k + 1].ToString());
                            // Clears the random flag that createView set; the saved flags are
                            // loaded below.
                            removeRandom(new Vector3(k, j, i - 1));

                            resetSquareView(i - 1, j, k);
                        }
                    }
                }
                else
                {
                    _posData.Add(rect);
                }
                rowOffset += rect.height;
            }
            
            
             //随机格子
            _randomData =new List<Vector3>();
            dataX = lt["randomPosData"]as LuaTable;
            int index = 0;
            while (dataX!=null)
            {
                length = dataX.Length;
                for (int i = 1; i <= length; i++)
                {
                    LuaTable temp=dataX[i]as LuaTable;
                    // Entries are {row,column} and are stored as (column,row,section). The loop
                    // reads randomPosData, then randomPosData1 and so on, until a name is missing.
                    addRandom(new Vector3(int.Parse(temp[2].ToString()),int.Parse(temp[1].ToString()),index));
                }

                index++;
                dataX = lt["randomPosData"+index]as LuaTable;
            }
          //传送带
            dataX = lt["transmitData"] as LuaTable;
            _transmitData = new List<List<Vector3>>();
            index = 0;
            while (dataX!=null)
            {

                length = dataX.Length;
                for (int i = 1; i <= length; i++)
                {
                    // Each saved conveyor goes through onCreateIcon so its icon exists and
                    // OnCreateIcon appends its list, which is then the last one in _transmitData.
                    GameValue.onCreateIcon.Invoke(ChangeType.transmit, 0);
                    List<Vector3> transmit = _transmitData[_transmitData.Count - 1];
                    LuaTable temp=dataX[i]as LuaTable;
                    for (int j = 1; j <= temp.Length; j++)
                    {
                        LuaTable temp2 = temp[j] as LuaTable;
                        transmit.Add(new Vector3(int.Parse(temp2[2].ToString()),int.Parse(temp2[1].ToString()),index));
                    }

                    
                    
                }
                index++;
                dataX = lt["transmitData"+index]as LuaTable;
            }
            
            //公路
            dataX = lt["lcroad"] as LuaTable;
            _roadData = new List<List<Vector3>>();
            index = 0;
            while (dataX!=null)
            {

                length = dataX.Length;
                
                for (int i = 1; i <= length; i++)
                {
                    // Only level.lcroad is read; the links in level.road are rebuilt from list
                    // order on save.
                    GameValue.onCreateIcon.Invoke(ChangeType.road, 0);
                    List<Vector3> road = _roadData[_roadData.Count - 1];
                    LuaTable temp=dataX[i]as LuaTable;
                    for (int j = 1; j <= temp.Length; j++)
                    {
                        LuaTable temp2 = temp[j] as LuaTable;
                        road.Add(new Vector3(int.Parse(temp2[2].ToString()),int.Parse(temp2[1].ToString()),index));
                    }

                    

                }
                index++;
                dataX = lt["lcroad"+index]as LuaTable;
            }
           
            _doorData = new Hashtable();
            dataX = lt["dropDoor"] as LuaTable;
            index = 0;
            while (dataX!=null)
            {
                length = dataX.Length;
                for (int i = 1; i <= length; i++)
                {
                    LuaTable temp=dataX[i]as LuaTable;
                    // The Vector2's y becomes the key's x (column) and its x becomes the key's y
                    // (row).
                    Vector2 v2 = LuaUtil.GetVector2ByList(temp);
                    Vector3 v3=new Vector3(v2.y,v2.x,index);
                    
                    // The direction pair maps back to drop ids: dy -1 gives 3, dx 1 gives 6, dy 1
                    // gives 5 and dx -1 gives 4, the inverse of wairt.
                    if (temp[3].ToString() == "-1")
                    {
                        
                        _doorData[v3] = 3;
                    }else if (temp[4].ToString() == "1")
                    {
                        _doorData[v3] = 6;
                    }
                    else if (temp[3].ToString() == "1")
                    {
                        _doorData[v3] = 5;
                    }
                    else if (temp[4].ToString() == "-1")
                    {
                        _doorData[v3] = 4;
                    }
                    
                }
                index++;
                dataX = lt["dropDoor"+index]as LuaTable;
            }
            _doorEnderData  = new Hashtable();
            _doorEnderWeightData = new Hashtable();
            dataX = lt["editDoor"] as LuaTable;
            LuaTable editData = lt["editWeightDoor"] as LuaTable;
            index = 0;
            while (dataX!=null)
            {
                length = dataX.Length;
                for (int i = 1; i <= length; i++)
                {
                    LuaTable temp=dataX[i]as LuaTable;
                    Vector2 v2 = LuaUtil.GetVector2ByList(temp);
                    Vector3 v3=new Vector3(v2.y,v2.x,index);
                    
                    // Target doors are decoded the same way, to ids 8, 12, 11 and 10.
                    if (temp[3].ToString() == "-1")
                    {
                        
                        _doorEnderData[v3] = 8;
                    }
                    else if (temp[4].ToString() == "1")
                    {
                        _doorEnderData[v3] = 12;
                    }
                    else if (temp[3].ToString() == "1")
                    {
                        _doorEnderData[v3] = 11;
                    }
                    else if (temp[4].ToString() == "-1")
                    {
                        _doorEnderData[v3] = 10;
                    }

                    Hashtable hashtable=new Hashtable();
                    // editWeightDoor entry i holds door i's weights. Pairs with a weight of 0 or
                    // less are skipped.
                    temp =editData[i] as LuaTable;
                    for (int j = 1; j <= temp.Length; j++)
                    {
                        v2=LuaUtil.GetVector2ByList(temp[j]as LuaTable);
                        if (v2.y>0)
                        {
                            hashtable[(int)v2.x]=(int)v2.y;
                        }
                    }
                    _doorEnderWeightData[v3] = hashtable;

                }
                index++;
                dataX = lt["editDoor"+index]as LuaTable;
                editData = lt["editWeightDoor"+index]as LuaTable;
            }
            _specialList = new List<rect>();
            dataX =lt["special"]as LuaTable;
            index = 0;
            while (dataX!=null)
            {
                length = dataX.Length;
                for (int i = 1; i <= length; i++)
                {
                    LuaTable temp=dataX[i]as LuaTable;
                    
                    // Saved entries are {layer, id, row, column}, and the layer is mapped back to
                    // a type.
                    rect r = new rect(index,GameValue.LayerToChangeType(int.Parse(temp[1].ToString())),int.Parse(temp[2].ToString()),int.Parse(temp[3].ToString()),int.Parse(temp[4].ToString()));
                    _specialList.Add(r);
                }
                index++;
                dataX = lt["special"+index]as LuaTable;
            }

            // Cells were drawn before the conveyors, roads, doors, random flags and specials were
            // loaded, so every cell is redrawn after a 0.05 second wait.
            StartCoroutine(waiteResetAll());
            
            
            
            
            
            
            
            
            
           
        }

        IEnumerator waiteResetAll()
        {
            yield return new WaitForSeconds(0.05f);
            // Walks every section's rect and redraws each of its cells.
            for (int i = 0; i < _posData.Count; i++)
            {
                RectInt rect = _posData[i];
                for (int j = 0; j < rect.height; j++)
                {
                    for (int k = 0; k < rect.width; k++)
                    {

                        resetSquareView(i, j, k);
                    }
                }
            }
        }

        private Vector3 v2ToV3(Vector2 v)
        {
            // Converts a global (row, column) held in v.x and v.y into (column, local row,
            // section) by subtracting section heights in turn. For example, heights 9 and 9 with v
            // (12, 4) give (4, 3, 1). A row past the last section gives Vector3.back.
            int y = (int)v.x;

            for (int i = 0; i < _posData.Count; i++)
            {
                if (y<_posData[i].height)
                {
                    return new Vector3(v.y, y,i);
                }
                y -= _posData[i].height;
            }

            return Vector3.back;
        }
        #endregion

 
        /// <summary>
        /// 清除地图
        /// </summary>
        public override void clear()
        {
            // Sprites are cleared first, because Destroy removes the views only at the end of the
            // frame.
            Image[] images = _content.GetComponentsInChildren<Image>();
            foreach (Image t in images)
            {
                t.sprite = null;
            }
            int count = _content.childCount;
            for (int i = 0; i < count; i++)
            {
                Destroy(_content.GetChild(i).gameObject);
            }

            // Every collection starts empty again; GameValue.index is not reset here.
            _specialList = new List<rect>();
            _posData = new List<RectInt>();
            _bottomData = new List<int[,]>();
            _mapData = new List<int[,]>();
            _squareData = new List<int[,]>();
            _obstacleData = new List<int[,]>();
            _lockData = new List<int[,]>();
            _randomData=new List<Vector3>();//随机格子坐标
            _transmitData=new List<List<Vector3>>();//传送带数据
            _roadData=new List<List<Vector3>>(); //公路数据
            _doorData =new Hashtable();//掉落锁
            _doorEnderData =new Hashtable();//目标掉落锁
            _doorEnderWeightData =new Hashtable();//目标掉落锁掉落权重
        }

       

    }
   
}
