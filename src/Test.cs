/*
 * Logs a message on start. BtnClick loads the NetWorkCenter Lua file and calls its send function
 * with no arguments.
 */
using UnityEngine;

public class Test : Manager
{

    void Start()
    {
        Debug.Log("sdfdsfsdfsdfds");
    }
    public void BtnClick()
    {
        LuaManager.DoFile("lua_data/Net/NetWorkCenter");
        LuaFramework.Util.CallMethod("NetWorkCenter", "send", null);

    }

}
