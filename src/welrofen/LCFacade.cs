/*
 * During framework init LCFacade maps "StartUp" to LCCommand; its constructor then sends StartUp
 * once and removes that registration.
 */
using UnityEngine;
using LuaFramework;

namespace welrofen {
    class LCFacade : Facade {
        private static AppFacade _instance;

        public LCFacade() : base() {
            SendMessageCommand("StartUp", null);
            RemoveMultiCommand("StartUp");
        }

        protected override void InitFramework() {
            base.InitFramework();
            RegisterCommand("StartUp", typeof(LCCommand));
        }
    }
}
