namespace LuaFramework {
    /// <summary>
    /// One of the managers the editor's start-up (LCCommand) registers; nothing on that path calls
    /// it.
    /// </summary>
    public class PanelManager : Manager {
    }
}
