/*
 * Boots the editor: Awake keeps this instance in a static field and constructs LCFacade, whose
 * StartUp command adds the managers. initLCMain then passes the level list, GetLevel and
 * BrickConfig from LCLuaMain.Levels to LCMain and GameValue.
 */
using LuaFramework;
using LuaInterface;
using UnityEngine;
using UnityEngine.SceneManagement;

namespace welrofen {
    public class LuaMain : MonoBehaviour {

        private static LuaMain _this;

        private void Awake () {
            LuaMain._this = this;
            new LCFacade();
        }

        public void loadBraroRel () {
            SceneManager.LoadScene("Creator");
            // Subscribing after LoadScene still works because the load finishes in a later frame;
            // loadEnd removes itself, so it runs once per load.
            SceneManager.sceneLoaded += loadEnd;
        }

        private void loadEnd (Scene arg0, LoadSceneMode arg1) {
            SceneManager.sceneLoaded -= loadEnd;
            _this.initLCMain();
        }

        public void initLCMain () {
            object[] _objs = Util.CallMethod("LCLuaMain", "Levels");
            var _main = GameObject.FindObjectOfType<LCMain>();
            _main.initlevel(_objs[0] as LuaTable);
            LCMain.GetLevel = _objs[1] as LuaFunction;
            GameValue.onDataLoadComplete(_objs[2] as LuaTable);
        }

        /// <summary>
        /// initLCMain needs both OnInitialize, which loads the Lua file, and Start; whichever runs
        /// second calls it. If Start comes first it sets initialized, and OnInitialize then calls;
        /// if OnInitialize comes first it sets GameManager.initialize, and Start then calls.
        /// </summary>
        public class LuaManager : GameManager {
            private bool initialized;
            protected override void OnInitialize () {
                base.LuaManager.InitStart();
                base.LuaManager.DoFile("lua_data/JalvoLia/Configs/LCLuaMain");
                NetManager.OnInit();
                if (initialized) {
                    LuaMain._this.initLCMain();
                }
                GameManager.initialize = true;
            }

            private void Start () {
                if (GameManager.initialize) {
                    LuaMain._this.initLCMain();
                } else {
                    initialized = true;
                }
            }
        }
    }
}
