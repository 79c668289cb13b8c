using F.events;

namespace LuaFramework {
    /// <summary>
    /// Shortcuts to the managers the facade keeps.
    /// </summary>
    public static class LuaHelper {
        public static EventManager GetEventManager() {
            return AppFacade.Instance.GetManager<EventManager>(ManagerName.Event);
        }
    }
}
