using LuaFramework;
using UnityEngine;

/// <summary>
/// Base of the managers and views: shortcuts to the managers the facade keeps.
/// </summary>
public class Base : MonoBehaviour
{
    protected LuaManager LuaManager
    {
        get { return AppFacade.Instance.GetManager<LuaManager>(ManagerName.Lua); }
    }

    protected SoundManager SoundManager
    {
        get { return AppFacade.Instance.GetManager<SoundManager>(ManagerName.Sound); }
    }
}
