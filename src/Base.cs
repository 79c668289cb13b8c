using System.Collections.Generic;
using LuaFramework;
using UnityEngine;

/// <summary>
/// Base of the managers and views: shortcuts to the managers the facade keeps.
/// </summary>
public class Base : MonoBehaviour
{
    protected AppFacade Facade
    {
        get { return AppFacade.Instance; }
    }

    protected void RegisterMessage(IView view, List<string> messages)
    {
        Facade.RegisterMessage(view, messages);
    }

    protected void RemoveMessage(IView view, List<string> messages)
    {
        Facade.RemoveMessage(view, messages);
    }

    protected LuaManager LuaManager
    {
        get { return AppFacade.Instance.GetManager<LuaManager>(ManagerName.Lua); }
    }

    protected NetworkManager NetManager
    {
        get { return AppFacade.Instance.GetManager<NetworkManager>(ManagerName.Network); }
    }

    protected ResourceManager ResManager
    {
        get { return AppFacade.Instance.GetManager<ResourceManager>(ManagerName.Resource); }
    }

    protected LocalizationManager LocalizationManager
    {
        get { return AppFacade.Instance.GetManager<LocalizationManager>(ManagerName.Localization); }
    }

    protected SoundManager SoundManager
    {
        get { return AppFacade.Instance.GetManager<SoundManager>(ManagerName.Sound); }
    }
}
