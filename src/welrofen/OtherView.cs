/*
 * Edits the level's move count, type, grade and side flag: wairt appends Lua assignments to level
 * for SaveLevelData's file, and read sets the controls from the table LoadingView gets from
 * GetLevel.
 */
using System.Text;
using LuaInterface;
using UnityEngine;
using UnityEngine.UI;

namespace welrofen {
    public class OtherView : DataView {

        [SerializeField]
        private ToggleGroup _levelType;
        [SerializeField]
        private ToggleGroup _grade;
        [SerializeField]
        private InputField _numberIF;
        [SerializeField]
        private Toggle _sideToggle;

        public override void wairt (StringBuilder str) {
            // The field text is written unquoted, so it must be a number for the generated Lua to
            // load.
            str.AppendFormat("level.moveNumber = {0}", _numberIF.text).AppendLine();
            foreach (var v in _levelType.ActiveToggles()) {
                if (v.isOn) {
                    // The toggle's object name becomes the value, and read matches it back by
                    // comparing names with the stored value's ToString.
                    str.AppendFormat("level.levelType = {0}", v.name).AppendLine();
                }
            }
            foreach (var v in _grade.ActiveToggles()) {
                if (v.isOn) {
                    str.AppendFormat("level.grade = {0}", v.name).AppendLine();
                }
            }
            // Written as 1 or 0, which read turns back into a bool by comparing with "1".
            str.AppendFormat("level.isSide = {0}", _sideToggle.isOn?1:0).AppendLine();
        }

        public override void read (LuaTable lt) {
            _numberIF.text = lt["moveNumber"].ToString();
            var s = lt["levelType"].ToString();
            var toggles = _levelType.GetComponentsInChildren<Toggle>();
            foreach (var t in toggles) {
                t.isOn = t.name == s;
            }
            s = lt["grade"].ToString();
            toggles = _grade.GetComponentsInChildren<Toggle>();
            foreach (var t in toggles) {
                t.isOn = t.name == s;
            }
            // When a table has no isSide key, the value is null and the toggle is left off.
            _sideToggle.isOn = lt["isSide"] != null && lt["isSide"].ToString() == "1";
        }

        public override void clear () {
            
        }
    }
}
