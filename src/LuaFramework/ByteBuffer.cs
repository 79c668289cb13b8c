namespace LuaFramework {
    /// <summary>
    /// A socket message's payload, handed from NetworkManager.AddEvent to Lua's Network.OnSocket.
    /// </summary>
    public class ByteBuffer {
    }
}
