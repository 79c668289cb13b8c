/*
 * Fetches four managers from the AppFacade singleton, each under its ManagerName key and cast to
 * its type, so callers need not supply the key.
 */
using F.events;

namespace LuaFramework {
    /// <summary>
    /// Shortcuts to the managers the facade keeps.
    /// </summary>
    public static class LuaHelper {
        /// <summary>
        /// Each call goes through AppFacade.Instance anew and nothing is cached here, so the result
        /// reflects whatever the facade holds at call time.
        /// </summary>
        public static EventManager GetEventManager() {
            return AppFacade.Instance.GetManager<EventManager>(ManagerName.Event);
        }

        public static NetworkManager GetNetManager() {
            return AppFacade.Instance.GetManager<NetworkManager>(ManagerName.Network);
        }

        public static PanelManager GetPanelManager() {
            return AppFacade.Instance.GetManager<PanelManager>(ManagerName.Panel);
        }

        public static DataManager GetDataManager() {
            return AppFacade.Instance.GetManager<DataManager>(ManagerName.Data);
        }
    }
}
