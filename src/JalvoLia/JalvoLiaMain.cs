/*
 * Scene component that owns the module's canvas, camera and event manager. In Awake it registers
 * itself as GameValue._emain. It dispatches LATE_UPDATE each frame, starts a level by loading the
 * Lua entry script and calling its Init, and tears down both sides in OnDestroy.
 */
using UnityEngine;
using F;
using LuaFramework;

namespace JalvoLia
{
    public class JalvoLiaMain : Manager
    {
        [SerializeField]
        internal Canvas _eCanvas;
        [SerializeField]
        internal Camera _eCamera;
        internal F.events.EventManager _jalvoliaEvent;//JalvoLia Module Event System

        void Awake()
        {
            if (_jalvoliaEvent == null)
            {
                _jalvoliaEvent = gameObject.AddComponent<F.events.EventManager>();
            }
            GameValue._emain = this;
        }


        void LateUpdate()
        {
            if (_jalvoliaEvent != null)
                _jalvoliaEvent.Dispatch("LATE_UPDATE", null);
        }

        public void StartGame(int lv,bool b = false)
        {
            
            LuaManager.DoFile("lua_data/JalvoLia/LuaMain.lua");
            // The script is loaded first so that EGLuaMain exists when Init is called with lv and
            // b.
            Util.CallMethod("EGLuaMain", "Init",lv,b);
        }

        public void OnDestroy()
        {
            Util.CallMethod("EGLuaMain", "OnDestroy");
            _eCanvas = null;
               _eCamera = null;         
            _jalvoliaEvent.clearAll();
            _jalvoliaEvent = null;
        }
    }
}
