/*
 * On click, builds a Lua file that starts with a local level table, lets each DataView under
 * Canvas append its fields through wairt, ends with return level, and writes it as
 * level_<GameValue.level>.lua, the name that the generated GetLevel requires.
 */
using System.Text;
using UnityEngine;
using UnityEngine.EventSystems;

namespace welrofen {
    public class SaveLevelData : MonoBehaviour, IPointerClickHandler {
        public void OnPointerClick (PointerEventData eventData) {
            var dvs = GameObject.Find("Canvas").GetComponentsInChildren<DataView>();
            var _str = new StringBuilder("local level = {}").AppendLine();
            foreach (var d in dvs) {
                d.wairt(_str);
            }
            _str.AppendLine().Append("return level");
            print("Write level => " + GameValue.level);
            FileUtil.WriteString(Application.dataPath + "/LuaFramework/Lua/lua_data/JalvoLia/Configs/level_" + GameValue.level + ".lua", _str.ToString());
            print("Write level => " + GameValue.level + " <<<<<< end");
        }
    }
}
