/*
 * Passes socket messages to Lua's Network.OnSocket. A null body is ignored, and any other body
 * that is not a KeyValuePair<int, ByteBuffer> makes the cast throw.
 */
using LuaFramework;
using System.Collections.Generic;

public class SocketCommand : ControllerCommand {

    public SocketCommand() {
    }

    public override void Execute(IMessage message) {
        var obj = message.Body;
        if (obj == null) return;
        var pair = (KeyValuePair<int, ByteBuffer>)obj;
        Util.CallMethod("Network", "OnSocket", pair.Key, pair.Value);
    }
}
