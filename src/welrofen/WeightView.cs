/*
 * Edits drop-out weights for a level: weights per team, current and global counts per item, and
 * the weights of a single door table handed in by GameValue.showWeightView. Every value is keyed
 * by the integer name of its input field's parent, so a field under a parent named 3 reads and
 * writes key 3. The panel is hidden at x = -1500 and shown at the origin. save copies the fields
 * into the tables and resetView copies them back, while wairt and read convert the tables to and
 * from the Lua level file.
 */
namespace welrofen
{
    using System.Collections;
    using System.Collections.Generic;
    using System.Text;
    using DG.Tweening;
    using UnityEngine;
    using UnityEngine.EventSystems;
    using UnityEngine.UI;
    using LuaFramework;
    using LuaInterface;

    public class WeightView : DataView, IPointerClickHandler
    {
        [SerializeField] private GameObject _weightGO;
        [SerializeField] private GameObject _teamGO;
        [SerializeField] private GameObject _currentGO;
        [SerializeField] private GameObject _globalGO;
        [SerializeField] private GameObject _addButton;

        /// <summary>
        /// One Hashtable per team, mapping key to weight, indexed like the team images under
        /// _teamGO.
        /// </summary>
        private List<Hashtable> _weightData = new List<Hashtable>();
        private Hashtable _currentData = new Hashtable();
        private Hashtable _globalData = new Hashtable();
        private int _index = 0;

        /// <summary>
        /// Set while editing a single door's weights; save then writes the weight fields into it,
        /// not into any team.
        /// </summary>
        private Hashtable _enderWeightDoor;

        void Start()
        {
            GameValue.showWeightView += OnShowWeightView;
            transform.localPosition = Vector3.left * 1500f;
        }

        public void OnPointerClick(PointerEventData eventData)
        {
            // Only children of an object named team select a team, and their name must parse as
            // the team index.
            if (eventData.pointerEnter.transform.parent.name == "team") 
            {
                _index = int.Parse(eventData.pointerEnter.transform.name);
                resetView();
            }
        }

        private void resetView() 
        {
            // With no team selected or created yet, every field keeps its text, the count fields
            // included.
            if (_index < 0 || _weightData.Count <= _index) 
            {
                return;
            }

            InputField[] infs = _weightGO.GetComponentsInChildren<InputField>();
            foreach (InputField inf in infs) 
            {
                // Keys missing from the table show 0.
                inf.text = _weightData[_index][int.Parse(inf.transform.parent.name)] != null ? _weightData[_index][int.Parse(inf.transform.parent.name)] + string.Empty : "0";
            }

            infs = _currentGO.GetComponentsInChildren<InputField>();
            foreach (InputField inf in infs)
            {
                inf.text = _currentData[int.Parse(inf.transform.parent.name)] != null ? _currentData[int.Parse(inf.transform.parent.name)] + string.Empty : "0";
            }

            infs = _globalGO.GetComponentsInChildren<InputField>();
            foreach (InputField inf in infs)
            {
                inf.text = _globalData[int.Parse(inf.transform.parent.name)] != null ? _globalData[int.Parse(inf.transform.parent.name)] + string.Empty : "0";
            }
        }

        public void OnShowWeightView(Hashtable pos) 
        {
            // With a door table only the weight fields stay visible; null shows the full team
            // editor.
            _teamGO.gameObject.SetActive(pos == null);
            _currentGO.gameObject.SetActive(pos == null);
            _globalGO.gameObject.SetActive(pos == null);
            _addButton.gameObject.SetActive(pos == null);

            _enderWeightDoor = pos;
            if (_enderWeightDoor != null)
            {
                InputField[] infs = _weightGO.GetComponentsInChildren<InputField>();
                foreach (InputField inf in infs)
                {
                    inf.text = _enderWeightDoor[int.Parse(inf.transform.parent.name)] != null ? _enderWeightDoor[int.Parse(inf.transform.parent.name)] + string.Empty : "0";
                }
            }
            else 
            {
                resetView();
            }
            // Moving to the origin makes the panel visible.
            transform.localPosition = Vector3.zero;
        }

        public void OnAddTeamBtnClick() 
        {
            GameValue.CreateRandomColorImage(_teamGO.transform);
            // The new image's position selects the new team.
            _index = _teamGO.transform.childCount - 1;
            _weightData.Add(new Hashtable());
            // save runs with the new team selected, so the new team starts with the weights still
            // shown in the fields.
            save();
        }

        public void OnSaveBtnClick() 
        {
            save();
        }

        /// <summary>
        /// Hides the panel without saving.
        /// </summary>
        public void OnCancelBtnClick()
        {
            transform.localPosition = Vector3.left * 1500f;
        }

        /// <summary>
        /// Every field must hold a whole number; int.Parse throws on empty or other text. Before
        /// any team exists the weight fields have no team to go to, and only the counts are kept.
        /// </summary>
        private void save() 
        {
            InputField[] infs = _weightGO.GetComponentsInChildren<InputField>();

            foreach (InputField inf in infs)
            {
                if (_enderWeightDoor != null)
                {
                    // A door table is filled key by key, and the team list is left untouched.
                    _enderWeightDoor[int.Parse(inf.transform.parent.name)] = int.Parse(inf.text);
                }
                else if (_index < _weightData.Count)
                {
                    _weightData[_index][int.Parse(inf.transform.parent.name)] = int.Parse(inf.text);
                }
            }

            infs = _currentGO.GetComponentsInChildren<InputField>();
            foreach (InputField inf in infs)
            {
                _currentData[int.Parse(inf.transform.parent.name)] = int.Parse(inf.text);
            }
            infs = _globalGO.GetComponentsInChildren<InputField>();
            foreach (InputField inf in infs)
            {
                _globalData[int.Parse(inf.transform.parent.name)] = int.Parse(inf.text);
            }
        }

        public override void wairt(StringBuilder str)
        {
            bool isNor = false;
            // Writes one {{key,weight},...} table per team, leaving out weights of 0 or less; a
            // team with none becomes {}. E.g. team {3:10, 4:0} gives {{3,10}}.
            str.Append("level.dropOutWeightTeamList = {");
            if (_weightData.Count > 0)
            {
                foreach (Hashtable table in _weightData)
                {
                    isNor = false;
                    str.Append("{");
                    if (table.Keys.Count > 0)
                    {
                        foreach (int key in table.Keys)
                        {
                            if ((int)table[key] > 0)
                            {
                                str.Append("{").AppendFormat("{0},{1}", key, table[key]).Append("},");
                                isNor = true;
                            }
                        }
                        if (isNor)
                        {
                            str.Remove(str.Length - 1, 1);
                        }
                    }
                    str.Append("},");
                }

                // At least one team was written, and each left a trailing comma.
                str.Remove(str.Length - 1, 1);
            }

            str.Append("}").AppendLine();

            // Writes [key] = {current,global} for keys where either count is above 0, e.g. key 2
            // with current 1 and global 4 gives [2] = {1,4}; the keys come from _currentData.
            str.Append("level.dropOutCount = {");
            if (_currentData.Keys.Count > 0)
            {
                isNor = false;
                foreach (int key in _currentData.Keys)
                {
                    if ((int)_currentData[key] > 0 || (int)_globalData[key] > 0)
                    {
                        str.Append("[").Append(key).Append("] = {").Append(_currentData[key]).Append(",").Append(_globalData[key]).Append("},");
                        isNor = true;
                    }
                }
                if (isNor)
                {
                    str.Remove(str.Length - 1, 1);
                }
            }
            str.Append("}").AppendLine();
        }

        public override void read(LuaTable lt) 
        {
            LuaTable teamList = lt["dropOutWeightTeamList"] as LuaTable;
            _weightData = new List<Hashtable>();
            // Without a team list, the current and global counts keep their earlier values.
            if (teamList == null) 
            {
                resetView();
                return;
            }
            int count = teamList.Length;
            for (int i = 1; i <= count; i++) 
            {
                // A team image is added for each team read.
                GameValue.CreateRandomColorImage(_teamGO.transform);
                _weightData.Add(new Hashtable());
                LuaTable team = teamList[i] as LuaTable;
                for (int j = 1; j <= team.Length; j++) 
                {
                    // Each entry is a {key,weight} pair.
                    Vector2 data = LuaUtil.GetVector2ByList(team[j] as LuaTable);
                    _weightData[i - 1][(int)data.x] = (int)data.y;
                }
            }

            _currentData = new Hashtable();
            _globalData = new Hashtable();
            LuaTable dataCurent = lt["dropOutCount"] as LuaTable;
            if (dataCurent == null)
                return;
            // dropOutCount is keyed by item, and each value is a {current,global} pair.
            LuaDictTable<int , LuaTable> temp = dataCurent.ToDictTable<int, LuaTable>();
            foreach (LuaDictEntry<int, LuaTable> item in temp)
            {
                Vector2 data = LuaUtil.GetVector2ByList(item.Value);
                // count is reused here as the item key.
                count = item.Key;
                _currentData[count] = (int)data.x;
                _globalData[count] = (int)data.y;
            }
            resetView();
        }

        /// <summary>
        /// Removes every team image and all weights; the counts and the door table stay.
        /// </summary>
        public override void clear() 
        {
            for (int i = 0; i < _teamGO.transform.childCount; i++) 
            {
                Destroy(_teamGO.transform.GetChild(i).gameObject);
            }
            _weightData = new List<Hashtable>();
        }
        void OnDestroy()
        {
            GameValue.showWeightView -= OnShowWeightView;
        }
    }
}
