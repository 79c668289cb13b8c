/*
 * Edits the goals of each level view and writes them to, or reads them from, a Lua level file.
 * _targetData holds one goal list per view, and each goal is a Vector3 of change type (x), id (y)
 * and count (z); GameValue events add, select and delete views in step with it. Clicking a slot
 * child while a non-Normal type is chosen adds, replaces or toggles off a goal in view
 * GameValue.index, and each slot's input field sets that goal's count. resetView paints one view's
 * slots from its list.
 */
namespace welrofen {
    using UnityEngine;
    using LuaFramework;
    using LuaInterface;
    using UnityEngine.EventSystems;
    using UnityEngine.UI;
    using System.Collections.Generic;
    using System.Text;

    public class TargetView : DataView, IPointerClickHandler
    {
        private List<List<Vector3>> _targetData = new List<List<Vector3>>();
        /// <summary>
        /// Set by OnChangeView; edits go to GameValue.index instead.
        /// </summary>
        private int _index = 0;

        void Awake() 
        { 
            GameValue.onCreateView += addView;
            GameValue.onAddScrollSceneView += changeScrollSceneView;
            GameValue.onChangeView += OnChangeView;
            GameValue.onDeleteView += OnDeleteView;
        }

        void OnDestroy() 
        {
            GameValue.onCreateView -= addView;
            GameValue.onAddScrollSceneView -= changeScrollSceneView;
            GameValue.onChangeView -= OnChangeView;
            GameValue.onDeleteView -= OnDeleteView;
        }

        /// <summary>
        /// Both new-view events append an empty goal list and redraw the slots from it, so the list
        /// count follows the views created.
        /// </summary>
        void addView(int h , int w , int y , int x)
        {
            _targetData.Add(new List<Vector3>());
            resetView(_targetData.Count - 1);
        }

        void changeScrollSceneView()
        {
            _targetData.Add(new List<Vector3>());
            resetView(_targetData.Count - 1);
        }

        /// <summary>
        /// A deleted view's goals go with it, so later views keep theirs.
        /// </summary>
        void OnDeleteView(int index)
        {
            // An index past the end is ignored.
            if (index < _targetData.Count)
            {
                _targetData.RemoveAt(index);
            }
        }

        void OnChangeView(int index)
        {
            _index = index;
            resetView(index);
        }

        public void OnPointerClick(PointerEventData eventData)
        {
            if (GameValue.type == ChangeType.Normal)
            {
                return;
            }
            GameObject go = eventData.pointerEnter;
            // Only direct children of this object count as slots; a slot's sibling index is its
            // slot number.
            if (go.transform.parent != transform) 
            {
                return;
            }

            if (go.GetComponent<Image>() == null) 
            {
                return;
            }
            int index = go.transform.GetSiblingIndex();

            addTarget(GameValue.type, GameValue.id, GameValue.index, index);
        }

        private void addTarget(ChangeType ch , int id , int viewIndex, int index) 
        {
            if (_targetData.Count <= viewIndex) 
            {
                return;
            }

            // Types with no game layer (-1) cannot become goals.
            if (GameValue.ToGameLayer(ch) == -1)
            {
                return;
            }

            // A goal already present with the same type and id is removed instead, so clicking it
            // again toggles it off.
            for (int i = 0; i < _targetData[viewIndex].Count; i++) 
            {
                Vector3 data = _targetData[viewIndex][i];
                if (data.x == (int)ch && data.y == id) 
                {
                    _targetData[viewIndex].RemoveAt(i);
                    resetView(viewIndex);
                    return;
                }
            }

            // A slot past the list's end appends, so the goal lands at the end: with two goals,
            // clicking slot 4 stores it at position 2.
            if (_targetData[viewIndex].Count <= index)
            {
                _targetData[viewIndex].Add(new Vector3((int)ch, id));
            }
            else 
            {
                _targetData[viewIndex][index] = new Vector3((int)ch, id);
            }
            resetView(viewIndex);
        }

        public void OnInputFieldChangeValue(InputField inf)
        {
            // The field's parent is the slot, so its sibling index picks the goal; fields of slots
            // that have no goal change nothing.
            int index = inf.transform.parent.GetSiblingIndex();
            if (_targetData.Count <= GameValue.index)
            {
                return;
            }
            if (_targetData[GameValue.index].Count > index)
            {
                Vector3 data = _targetData[GameValue.index][index];
                // The count lives in z; empty or other text counts 0.
                int count;
                int.TryParse(inf.text, out count);
                data.z = count;
                _targetData[GameValue.index][index] = data;
            }
        }

        private void resetView(int viewIndex) 
        {
            List<Vector3> layers = null;
            if (_targetData.Count >= 0 && viewIndex < _targetData.Count)
            {
                layers = _targetData[viewIndex];
            }
            // Slots beyond the list get Vector3.left: type -1, id 0, count 0.
            Vector3 layer = Vector3.left;
            for (int i = 0; i < transform.childCount; i++)
            {
                if (layers != null && layers.Count > i)
                {
                    layer = layers[i];
                }
                else 
                {
                    layer = Vector3.left;
                }
                resetLayer((ChangeType)((int)layer.x), (int)layer.y, 0, transform.GetChild(i));
                transform.GetChild(i).GetComponentInChildren<InputField>().text = layer.z.ToString();
            }
        }

        /// <summary>
        /// Paints only the slot's first child image: an icon sprite shows untinted; without one the
        /// image loses its sprite and takes GameValue's color for the type and id.
        /// </summary>
        private void resetLayer(ChangeType ct, int id, int layer, Transform parent)
        {
            Sprite sp = GameValue.GetIcon(ct, id);
            Image img = parent.GetChild(layer).GetComponent<Image>();
            if (sp != null)
            {
                img.sprite = sp;
                img.color = Color.white;
            }
            else
            {
                img.color = GameValue.GetColor(ct, id);
                img.sprite = null;
            }
        }

        /// <summary>
        /// Writes level.levelTarget = {{{layer,id,count},...},...}, one inner table per view, {}
        /// for a view without goals; goals with count 0 are left out and types become game layers.
        /// Only a trailing comma is removed, so no views give {}.
        /// </summary>
        public override void wairt(StringBuilder str)
        {
            str.Append("level.levelTarget = {");
            foreach (List<Vector3> list in _targetData)
            {
                str.Append("{");
                foreach (Vector3 layer in list)
                {
                    if (layer.z > 0)
                    {
                        str.Append("{").AppendFormat("{0},{1},{2}", GameValue.ToGameLayer((ChangeType)((int)layer.x)), (int)layer.y, (int)layer.z).Append("},");
                    }
                }
                // If a goal was written, this drops the comma after it; otherwise the view's own {
                // stays. E.g. ids 5 and 6 with counts 2 and 0 give {{layer,5,2}}.
                if (str[str.Length - 1] == ',') str.Remove(str.Length - 1, 1);
                str.Append("},");
            }
            if (str[str.Length - 1] == ',') str.Remove(str.Length - 1, 1);
            str.Append("}").AppendLine();
        }

        /// <summary>
        /// Replaces all goal lists with the file's, mapping game layers back to change types; Lua
        /// arrays start at 1, and only view 0 is redrawn. A file without goals gets one empty
        /// goal list per section, as addView gives each new view.
        /// </summary>
        public override void read(LuaTable lt)
        {
            LuaTable targetList = lt["levelTarget"] as LuaTable;
            _targetData = new List<List<Vector3>>();
            if (targetList == null || targetList.IsAlive && targetList.Length == 0)
            {
                // posData must be present here; its length gives the view count, e.g. 3 sections
                // give 3 empty lists.
                for (int i = (lt["posData"] as LuaTable).Length; i > 0; i--)
                    _targetData.Add(new List<Vector3>());
                return;
            }
            int dataCount = targetList.Length;
            for (int i = 1; i <= dataCount; i++)
            {
                List<Vector3> target = new List<Vector3>();
                _targetData.Add(target);
                LuaTable targetData = targetList[i] as LuaTable;
                for (int j = 1; j <= targetData.Length; j++)
                {
                    // Each entry is a {layer,id,count} table; only x needs converting back.
                    Vector3 data = LuaUtil.GetVector3ByList(targetData[j] as LuaTable);
                    data.x = GameValue.LayerToChangeType((int)data.x);
                    target.Add(data);
                }
            }
            resetView(0);
        }

        /// <summary>
        /// Drops all goal lists without redrawing the slots.
        /// </summary>
        public override void clear()
        {
            _targetData = new List<List<Vector3>>();
        }
    }
}
