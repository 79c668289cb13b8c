/*
 * Handles the StartUp command for the editor: when Util.CheckEnvironment passes, it adds an
 * AppView to the GlobalGenerator object if one exists, maps "DispatchMessage" to SocketCommand,
 * and adds each manager to AppFacade under its string key. If the check fails it returns before
 * anything is registered.
 */
using UnityEngine;
using F.events;
using LuaFramework;

namespace welrofen {

    class LCCommand : ControllerCommand {
        public override void Execute(IMessage message) {
            if (!Util.CheckEnvironment()) return;
            var fg = GameObject.Find("GlobalGenerator");
            if (fg != null) {
                AppView av = fg.AddComponent<AppView>();
            }

	        AppFacade.Instance.RegisterCommand("DispatchMessage",typeof(SocketCommand));

            AppFacade.Instance.AddManager<LuaManager>("LuaManager");
            AppFacade.Instance.AddManager<EventManager>("EventManager");
            AppFacade.Instance.AddManager<PanelManager>("PanelManager");
            AppFacade.Instance.AddManager<SoundManager>("SoundManager");
            AppFacade.Instance.AddManager<TimerManager>("TimeManager");
            AppFacade.Instance.AddManager<NetworkManager>("NetworkManager");
            AppFacade.Instance.AddManager<ResourceManager>("ResourceManager");
            AppFacade.Instance.AddManager<ThreadManager>("ThreadManager");
            AppFacade.Instance.AddManager<WebClientManager>("WebClientManager");
            AppFacade.Instance.AddManager<ObjectPoolManager>("ObjectPoolManager");
            // The "GameManager" key gets LuaMain.LuaManager, the nested subclass whose
            // OnInitialize loads LCLuaMain and helps trigger LuaMain.initLCMain.
            AppFacade.Instance.AddManager<LuaMain.LuaManager>("GameManager");
            AppFacade.Instance.AddManager<DataManager>("DataManager");
        }
    }
}
