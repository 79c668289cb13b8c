/*
 * Drives the level-list panel of the editor scene. Start hands a long table of keys and prefab
 * paths to JalvoLia.ViewFactory.loadView. initlevel, called from LuaMain.initLCMain, fills the
 * sorted _level list and adds one button per number under _levelContent, in the same order, so a
 * list index is also a child index. Creating, typing or clicking a level sets GameValue.level and
 * raises GameValue.onCreateLevel or onLoadingLevel, which LoadingView handles. As a DataView it
 * also gets wairt when SaveLevelData saves, and uses it to rewrite the Lua level index.
 */
using System.Collections.Generic;
using System.Text;
using LuaFramework;
using LuaInterface;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace welrofen {
    /// <summary>
    /// Implementing IPointerClickHandler makes Unity's EventSystem send clicks here, including
    /// clicks on children that have no click handler of their own; pointerEnter then names the
    /// object under the pointer.
    /// </summary>
    public class LCMain : DataView, IPointerClickHandler {

        /// <summary>
        /// Parent of the level buttons. Its child order must match _level's sorted order, because
        /// OnCreateBtn finds an existing button by its list index.
        /// </summary>
        [SerializeField]
        private Transform _levelContent;

        /// <summary>
        /// Template cloned once per level by createLevel. Its root needs an Outline, which
        /// OnCreateBtn and OnPointerClick switch on only for the selected level, and it needs a
        /// Text somewhere beneath it for the label.
        /// </summary>
        [SerializeField]
        private GameObject _levelGO;

        /// <summary>
        /// Set by LuaMain.initLCMain to the second value LCLuaMain.Levels returns, and invoked by
        /// LoadingView.wait with GameValue.level; it is null until that call.
        /// </summary>
        internal static LuaFunction GetLevel;

        /// <summary>
        /// Level numbers shown by the panel, sorted ascending after every change; OnCreateBtn adds
        /// a number only when it is not already present.
        /// </summary>
        List<int> _level = new List<int>();
        
        /// <summary>
        /// Pairs each lookup key with a prefab path. Keys under Anims point into
        /// prefabs/JalvoLia/Anim, and most o keys under Prefab point into Icon.
        /// </summary>
        void Start () {
            #region Anims
            JalvoLia.ViewFactory.loadView("A10008", "prefabs/JalvoLia/Anim/Rocket-Anim_Hor");
            JalvoLia.ViewFactory.loadView("A10009", "prefabs/JalvoLia/Anim/Rocket-Anim_Ver");
            JalvoLia.ViewFactory.loadView("A10010", "prefabs/JalvoLia/Anim/Bomb-Anim");
            JalvoLia.ViewFactory.loadView("A10011", "prefabs/JalvoLia/Anim/Windmill-Anim");

            JalvoLia.ViewFactory.loadView("A10014", "prefabs/JalvoLia/Anim/Blocker-Puppet1-Hippo-Anim");
            JalvoLia.ViewFactory.loadView("A10016", "prefabs/JalvoLia/Anim/Blocker-Puppet2-Bear-Anim");
            JalvoLia.ViewFactory.loadView("A10017", "prefabs/JalvoLia/Anim/Blocker-Puppet3-Unicorn-Anim");

            // Keys 20001 to 20006 follow the colour order blue, purple, green, orange, red,
            // yellow; o20001 to o20006 below use the same order.
            JalvoLia.ViewFactory.loadView("20001", "prefabs/JalvoLia/Anim/Piece-Clear-Normal-FX-blue");
            JalvoLia.ViewFactory.loadView("20002", "prefabs/JalvoLia/Anim/Piece-Clear-Normal-FX-purple");
            JalvoLia.ViewFactory.loadView("20003", "prefabs/JalvoLia/Anim/Piece-Clear-Normal-FX-green");
            JalvoLia.ViewFactory.loadView("20004", "prefabs/JalvoLia/Anim/Piece-Clear-Normal-FX-orange");
            JalvoLia.ViewFactory.loadView("20005", "prefabs/JalvoLia/Anim/Piece-Clear-Normal-FX-red");
            JalvoLia.ViewFactory.loadView("20006", "prefabs/JalvoLia/Anim/Piece-Clear-Normal-FX-yellow");

            //氣球
            JalvoLia.ViewFactory.loadView("A20015", "prefabs/JalvoLia/Anim/Blocker-Balloon-Anim");

            //根据交换道具播放的效果
            JalvoLia.ViewFactory.loadView("21101", "prefabs/JalvoLia/Anim/Piece-Clear-Windmill-FX");
            JalvoLia.ViewFactory.loadView("21001", "prefabs/JalvoLia/Anim/Piece-Clear-Bomb-FX");
            JalvoLia.ViewFactory.loadView("20901", "prefabs/JalvoLia/Anim/Piece-Clear-Rocket-FX");

            JalvoLia.ViewFactory.loadView("A22222", "prefabs/JalvoLia/Anim/ObstacleEliminate");

            //两个火箭交换播放的效果
            JalvoLia.ViewFactory.loadView("A30008", "prefabs/JalvoLia/Anim/Rocket-Clear-Hor");
            JalvoLia.ViewFactory.loadView("A30009", "prefabs/JalvoLia/Anim/Rocket-Clear-Hor");

            //铂弹交换爆炸播放的效果
            JalvoLia.ViewFactory.loadView("A30010", "prefabs/JalvoLia/Anim/Bomb-Explodes");

            //风车交换播放的效果
            JalvoLia.ViewFactory.loadView("A30011", "prefabs/JalvoLia/Anim/Windmill-Activating");

            //铂弹铂弹交换播放的效果
            JalvoLia.ViewFactory.loadView("A31010", "prefabs/JalvoLia/Anim/BombBomb-Explodes");

            //风车风车交换播放的效果
            JalvoLia.ViewFactory.loadView("A31212", "prefabs/JalvoLia/Anim/Windmill-Windmill-Clear");

            JalvoLia.ViewFactory.loadView("A30012", "prefabs/JalvoLia/Anim/FX-RocketBomb2");

            JalvoLia.ViewFactory.loadView("40011", "prefabs/JalvoLia/Anim/Windmill-Laser");

            //铂弹火箭交换
            JalvoLia.ViewFactory.loadView("50001", "prefabs/JalvoLia/Anim/P-Blue");
            JalvoLia.ViewFactory.loadView("50008", "prefabs/JalvoLia/Anim/P-HJ_Hor");
            JalvoLia.ViewFactory.loadView("50009", "prefabs/JalvoLia/Anim/P-HJ_Ver");
            JalvoLia.ViewFactory.loadView("50010", "prefabs/JalvoLia/Anim/P-ZhaDan");

            JalvoLia.ViewFactory.loadView("Windmill-FX", "prefabs/JalvoLia/Anim/Piece-Transform-Windmill-FX");
            JalvoLia.ViewFactory.loadView("ABurst", "prefabs/JalvoLia/Anim/Bubble-Burst-FX");

            // The Box and CrystalMud keys end in the same digit 0 to 5 as their prefab file.
            JalvoLia.ViewFactory.loadView("Box0", "prefabs/JalvoLia/Anim/Blocker-Box-fx0");
            JalvoLia.ViewFactory.loadView("Box1", "prefabs/JalvoLia/Anim/Blocker-Box-fx1");
            JalvoLia.ViewFactory.loadView("Box2", "prefabs/JalvoLia/Anim/Blocker-Box-fx2");
            JalvoLia.ViewFactory.loadView("Box3", "prefabs/JalvoLia/Anim/Blocker-Box-fx3");
            JalvoLia.ViewFactory.loadView("Box4", "prefabs/JalvoLia/Anim/Blocker-Box-fx4");
            JalvoLia.ViewFactory.loadView("Box5", "prefabs/JalvoLia/Anim/Blocker-Box-fx5");

            JalvoLia.ViewFactory.loadView("CrystalMud0", "prefabs/JalvoLia/Anim/Blocker-CrystalMud-fx-0");
            JalvoLia.ViewFactory.loadView("CrystalMud1", "prefabs/JalvoLia/Anim/Blocker-CrystalMud-fx-1");
            JalvoLia.ViewFactory.loadView("CrystalMud2", "prefabs/JalvoLia/Anim/Blocker-CrystalMud-fx-2");
            JalvoLia.ViewFactory.loadView("CrystalMud3", "prefabs/JalvoLia/Anim/Blocker-CrystalMud-fx-3");
            JalvoLia.ViewFactory.loadView("CrystalMud4", "prefabs/JalvoLia/Anim/Blocker-CrystalMud-fx-4");
            JalvoLia.ViewFactory.loadView("CrystalMud5", "prefabs/JalvoLia/Anim/Blocker-CrystalMud-fx-5");
            #endregion

            #region Prefab
            JalvoLia.ViewFactory.loadView("SquareContainer", "prefabs/JalvoLia/SquareContainer1");
            JalvoLia.ViewFactory.loadView("GameUI", "prefabs/JalvoLia/GameUI");
            JalvoLia.ViewFactory.loadView("GameOverUI", "prefabs/JalvoLia/GameOverUI");
            JalvoLia.ViewFactory.loadView("BJ", "prefabs/JalvoLia/BJ/eliminate_background");
            JalvoLia.ViewFactory.loadView("o1", "prefabs/JalvoLia/Icon/4_chain");
            JalvoLia.ViewFactory.loadView("o2", "prefabs/JalvoLia/Icon/4_chain");
            JalvoLia.ViewFactory.loadView("o10001", "prefabs/JalvoLia/Icon/zhangai_hezi_1");
            JalvoLia.ViewFactory.loadView("o10002", "prefabs/JalvoLia/Icon/zhangai_hezi_2");
            JalvoLia.ViewFactory.loadView("o10003", "prefabs/JalvoLia/Icon/zhangai_hezi_3");
            JalvoLia.ViewFactory.loadView("o10004", "prefabs/JalvoLia/Icon/zhangai_hezi_4");
            JalvoLia.ViewFactory.loadView("o10005", "prefabs/JalvoLia/Icon/zhangai_hezi_5");
            JalvoLia.ViewFactory.loadView("o10006", "prefabs/JalvoLia/Icon/zhangai_hezi_6");

            JalvoLia.ViewFactory.loadView("o10007", "prefabs/JalvoLia/Icon/zhangai_ni_1");
            JalvoLia.ViewFactory.loadView("o10008", "prefabs/JalvoLia/Icon/zhangai_ni_2");
            JalvoLia.ViewFactory.loadView("o10009", "prefabs/JalvoLia/Icon/zhangai_ni_3");
            JalvoLia.ViewFactory.loadView("o10010", "prefabs/JalvoLia/Icon/zhangai_ni_4");
            JalvoLia.ViewFactory.loadView("o10011", "prefabs/JalvoLia/Icon/zhangai_ni_5");
            JalvoLia.ViewFactory.loadView("o10012", "prefabs/JalvoLia/Icon/zhangai_ni_6");

            JalvoLia.ViewFactory.loadView("o10013", "prefabs/JalvoLia/Icon/gudingshouji");
            JalvoLia.ViewFactory.loadView("o10014", "prefabs/JalvoLia/Icon/manyan");
            JalvoLia.ViewFactory.loadView("o10015", "prefabs/JalvoLia/Icon/quanpingxiaochu_1");
            JalvoLia.ViewFactory.loadView("o10016", "prefabs/JalvoLia/Icon/quanpingxiaochu_2");
            JalvoLia.ViewFactory.loadView("o10017", "prefabs/JalvoLia/Icon/quanpingxiaochu_3");
            JalvoLia.ViewFactory.loadView("o10018", "prefabs/JalvoLia/Icon/quanpingxiaochu_4");
            JalvoLia.ViewFactory.loadView("o10019", "prefabs/JalvoLia/Icon/quanpingxiaochu_5");
            JalvoLia.ViewFactory.loadView("o10020", "prefabs/JalvoLia/Icon/quanpingxiaochu_6");

            JalvoLia.ViewFactory.loadView("o10021", "prefabs/JalvoLia/Icon/quanpingxiaochu_7");
            JalvoLia.ViewFactory.loadView("o10022", "prefabs/JalvoLia/Icon/quanpingxiaochu_8");

            JalvoLia.ViewFactory.loadView("o30001", "prefabs/JalvoLia/Icon/zhanai_qipao");
            JalvoLia.ViewFactory.loadView("o30002", "prefabs/JalvoLia/Icon/m2");
            JalvoLia.ViewFactory.loadView("o20001", "prefabs/JalvoLia/Icon/blue");
            JalvoLia.ViewFactory.loadView("o20002", "prefabs/JalvoLia/Icon/purple");
            JalvoLia.ViewFactory.loadView("o20003", "prefabs/JalvoLia/Icon/green");
            JalvoLia.ViewFactory.loadView("o20004", "prefabs/JalvoLia/Icon/orange");
            JalvoLia.ViewFactory.loadView("o20005", "prefabs/JalvoLia/Icon/red");
            JalvoLia.ViewFactory.loadView("o20006", "prefabs/JalvoLia/Icon/yellow");
            JalvoLia.ViewFactory.loadView("o20007", "prefabs/JalvoLia/Icon/p4");
            JalvoLia.ViewFactory.loadView("o20008", "prefabs/JalvoLia/Icon/teshu_huojian_heng");
            JalvoLia.ViewFactory.loadView("o20009", "prefabs/JalvoLia/Icon/teshu_huojian_shu");
            JalvoLia.ViewFactory.loadView("o20010", "prefabs/JalvoLia/Icon/teshu_zhandan");
            // o20011, o20024 and o20025 point into the Anim folder, so the o prefix does not
            // decide which folder a key uses.
            JalvoLia.ViewFactory.loadView("o20011", "prefabs/JalvoLia/Anim/Windmill-Anim");
            JalvoLia.ViewFactory.loadView("o20012", "prefabs/JalvoLia/Icon/p6");
            JalvoLia.ViewFactory.loadView("o20013", "prefabs/JalvoLia/Icon/cherry");

            JalvoLia.ViewFactory.loadView("o20014", "prefabs/JalvoLia/Icon/zhangai_dujiaoshou");
            JalvoLia.ViewFactory.loadView("o20015", "prefabs/JalvoLia/Icon/zhanai_qiqiu");
            JalvoLia.ViewFactory.loadView("o20016", "prefabs/JalvoLia/Icon/zhangai_hema");
            JalvoLia.ViewFactory.loadView("o20017", "prefabs/JalvoLia/Icon/zhangai_taidixiong");


            // o20018 to o20023 repeat the blue, purple, green, orange, red, yellow order with
            // teshu_fengche prefabs, and the o50001 to o50018 groups below use it again in blocks
            // of six.
            JalvoLia.ViewFactory.loadView("o20018", "prefabs/JalvoLia/Icon/teshu_fengche_blue");
            JalvoLia.ViewFactory.loadView("o20019", "prefabs/JalvoLia/Icon/teshu_fengche_purple");
            JalvoLia.ViewFactory.loadView("o20020", "prefabs/JalvoLia/Icon/teshu_fengche_green");
            JalvoLia.ViewFactory.loadView("o20021", "prefabs/JalvoLia/Icon/teshu_fengche_orange");
            JalvoLia.ViewFactory.loadView("o20022", "prefabs/JalvoLia/Icon/teshu_fengche_red");
            JalvoLia.ViewFactory.loadView("o20023", "prefabs/JalvoLia/Icon/teshu_fengche_yellow");

            JalvoLia.ViewFactory.loadView("o20024", "prefabs/JalvoLia/Anim/Bulldozer-Anim");
            JalvoLia.ViewFactory.loadView("o20025", "prefabs/JalvoLia/Anim/Item-UFO-Anim");
            JalvoLia.ViewFactory.loadView("o50001", "prefabs/JalvoLia/Icon/blue_fengche");
            JalvoLia.ViewFactory.loadView("o50002", "prefabs/JalvoLia/Icon/purple_fengche");
            JalvoLia.ViewFactory.loadView("o50003", "prefabs/JalvoLia/Icon/green_fengche");
            JalvoLia.ViewFactory.loadView("o50004", "prefabs/JalvoLia/Icon/orange_fengche");
            JalvoLia.ViewFactory.loadView("o50005", "prefabs/JalvoLia/Icon/red_fengche");
            JalvoLia.ViewFactory.loadView("o50006", "prefabs/JalvoLia/Icon/yellow_fengche");
            JalvoLia.ViewFactory.loadView("o50007", "prefabs/JalvoLia/Icon/blue_huojian");
            JalvoLia.ViewFactory.loadView("o50008", "prefabs/JalvoLia/Icon/purple_huojian");
            JalvoLia.ViewFactory.loadView("o50009", "prefabs/JalvoLia/Icon/green_huojian");
            JalvoLia.ViewFactory.loadView("o50010", "prefabs/JalvoLia/Icon/orange_huojian");
            JalvoLia.ViewFactory.loadView("o50011", "prefabs/JalvoLia/Icon/red_huojian");
            JalvoLia.ViewFactory.loadView("o50012", "prefabs/JalvoLia/Icon/yellow_huojian");
            JalvoLia.ViewFactory.loadView("o50013", "prefabs/JalvoLia/Icon/blue_zhadan");
            JalvoLia.ViewFactory.loadView("o50014", "prefabs/JalvoLia/Icon/purple_zhadan");
            JalvoLia.ViewFactory.loadView("o50015", "prefabs/JalvoLia/Icon/green_zhadan");
            JalvoLia.ViewFactory.loadView("o50016", "prefabs/JalvoLia/Icon/orange_zhadan");
            JalvoLia.ViewFactory.loadView("o50017", "prefabs/JalvoLia/Icon/red_zhadan");
            JalvoLia.ViewFactory.loadView("o50018", "prefabs/JalvoLia/Icon/yellow_zhadan");

            JalvoLia.ViewFactory.loadView("o50019", "prefabs/JalvoLia/Icon/red_zhadan");
            JalvoLia.ViewFactory.loadView("o50020", "prefabs/JalvoLia/Icon/green_zhadan");
            #endregion
        }

        /// <summary>
        /// Adds the level typed in the InputField, or selects it if it is already listed, then asks
        /// listeners to build a fresh board for it.
        /// </summary>
        public void OnCreateBtn () {
            // int.Parse throws on empty or non-numeric text, and then nothing below runs;
            // GetComponentInChildren takes the first InputField under this panel.
            var _lv = int.Parse(GetComponentInChildren<InputField>().text);
            GameValue.level = _lv;
            GameObject go;
            // A new number gets a button appended as the last child.
            if (_level.IndexOf(GameValue.level) == -1) {
                _level.Add(_lv);
                go = createLevel(_lv);
            } else {
                // For a known number, the list and the children share one order, so the list index
                // finds its button.
                go = _levelContent.GetChild(_level.IndexOf(_lv)).gameObject;
            }
            // Sorting and then moving the button to its sorted index keeps both orders equal.
            // Example: with {1, 5} and input 3, the list becomes {1, 5, 3} and the new button is
            // child 2; sorting gives {1, 3, 5}, and SetSiblingIndex(1) moves the button between 1
            // and 5.
            _level.Sort();
            go.transform.SetSiblingIndex(_level.IndexOf(_lv));
            // Only the chosen button keeps its Outline enabled.
            for (int i = 0; i < _levelContent.childCount; i++) {
                _levelContent.GetChild(i).GetComponent<Outline>().enabled = _levelContent.GetChild(i).gameObject == go;
            }
            // LoadingView answers this by clearing every DataView and building a default board,
            // without reading a saved level file.
            GameValue.onCreateLevel();
        }

        public void OnTopBtn () {
            
        }

        /// <summary>
        /// Loads the typed level without adding it to the list, so it gets no button; parsing fails
        /// the same way as in OnCreateBtn.
        /// </summary>
        public void OnNextBtn () {
            GameValue.level = int.Parse(GetComponentInChildren<InputField>().text);
            GameValue.onLoadingLevel();
        }

        /// <summary>
        /// Fills the list from a 1-based Lua array, walked from the last element to the first, sorts
        /// it and makes one button per entry in list order.
        /// </summary>
        internal void initlevel(LuaTable l) {
            // Length is the Lua sequence length, so a table {3, 1, 2} gives 3 and is read at
            // indexes 1 to 3.
            var _total = l.Length;
            for (var i = _total; i >= 1; i--) {
                // Each value goes through ToString and int.Parse, so an element that is not an
                // integer throws and stops the fill.
                _level.Add(int.Parse(l[i].ToString()));
            }
            // Because the list is sorted, the reverse walk does not change the result: {3, 1, 2}
            // ends as {1, 2, 3}. When _levelContent starts empty, buttons are then created in that
            // order, so child i matches list index i.
            _level.Sort();
            foreach (var v in _level) {
                createLevel(v);
            }
        }

        /// <summary>
        /// Clones the template as the last child of _levelContent and labels it with the number.
        /// </summary>
        GameObject createLevel(int l) {
            var _n = Instantiate(_levelGO, _levelContent);
            var _t = _n.GetComponentInChildren<Text>();
            _t.text = l.ToString();
            // The object name is also the number, which OnPointerClick parses back to pick the
            // level.
            _n.name = l.ToString();
            return _n;
        }

        public void OnPointerClick (PointerEventData eventData) {
            try {
                // A pointerEnter name that is not an integer throws FormatException, which the
                // empty catch below swallows, so the click is ignored.
                var _i = int.Parse(eventData.pointerEnter.name);
                // Copies the name into the InputField, so Create and Next then act on the clicked
                // level.
                GetComponentInChildren<InputField>().text = eventData.pointerEnter.name;
                GameValue.level = _i;
                // Highlights only the clicked button; if pointerEnter is not one of the children,
                // every Outline is switched off.
                for (int i = 0; i < _levelContent.childCount; i++) {
                    _levelContent.GetChild(i).GetComponent<Outline>().enabled = _levelContent.GetChild(i).gameObject == eventData.pointerEnter;
                }
                GameValue.onLoadingLevel();
            } catch (System.FormatException) {
            }
        }

        /// <summary>
        /// Rewrites LCLuaMain.lua, which holds the level list and the GetLevel/Levels functions
        /// that LuaMain reads back. It returns early when the current level is not in the list.
        /// </summary>
        public override void wairt(StringBuilder str) {
            if (_level.IndexOf(GameValue.level) == -1) {
                return;
            }
            // Replacing the parameter means the caller's builder gets nothing from this view, so
            // the level file SaveLevelData writes is unaffected; only the index file below is
            // produced.
            str = new StringBuilder("LCLuaMain = {}\n\nLCLuaMain.level = {");
            foreach (var v in _level) {
                // Each number is written with a trailing comma, for example {1,3,5,}, which a Lua
                // table constructor accepts.
                str.AppendFormat("{0},", v);
            }
            // GetLevel clears the package.loaded entry before require, so a level file rewritten
            // in this session is read again instead of taken from Lua's module cache. Levels
            // returns the list, GetLevel and BrickConfig, the three values LuaMain.initLCMain
            // reads as _objs[0] to _objs[2].
            str.Append("}\n" +
                "LCLuaMain.BrickConfig =require(\"lua_data/JalvoLia/Configs/BrickConfig\") \n" +
                "function LCLuaMain.GetLevel(lv)\n\tpackage.loaded[\"lua_data.JalvoLia.Configs.level_\"..lv] = nil\n\treturn require(\"lua_data.JalvoLia.Configs.level_\"..lv)\nend\n\n" +
                "function LCLuaMain.Levels()\n\treturn LCLuaMain.level, LCLuaMain.GetLevel, LCLuaMain.BrickConfig\nend\n\n" +
                "function main() \n\treturn LCLuaMain\nend \nreturn LCLuaMain.level");
            // Application.dataPath is the Assets folder in the editor, so this file goes in the
            // same folder as the level_ files SaveLevelData writes.
            FileUtil.WriteString(Application.dataPath + "/LuaFramework/Lua/lua_data/JalvoLia/Configs/LCLuaMain.lua", str.ToString());
        }

        /// <summary>
        /// LoadingView calls clear on every DataView before building or loading; here it does
        /// nothing, so the level list stays across levels.
        /// </summary>
        public override void clear() {
            
        }
    }
}
