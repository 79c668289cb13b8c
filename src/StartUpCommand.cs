/*
 * Does the game's start-up only when the environment check passes. It maps the DISPATCH_MESSAGE
 * notification to SocketCommand, then adds each manager under its ManagerName key, one call after
 * another in the order listed.
 */
using F.events;
using LuaFramework;

/// <summary>
/// The game's start-up, run once by AppFacade.StartUp: adds the managers. The loading screen
/// subscribes to its events as soon as the event manager is up.
/// </summary>
public class StartUpCommand : ControllerCommand
{
    public override void Execute(IMessage message)
    {
        // When the check fails, the method returns before the command mapping and before any
        // manager is added, so none of them exist afterwards.
        if (!Util.CheckEnvironment()) return;

        AppFacade.Instance.RegisterCommand(NotiConst.DISPATCH_MESSAGE, typeof(SocketCommand));

        AppFacade.Instance.AddManager<LuaManager>(ManagerName.Lua);
        AppFacade.Instance.AddManager<EventManager>(ManagerName.Event);
        // Keep this call after the EventManager line and not above it, or it would run before the
        // event manager has been added.
        GameLoading.init();
        AppFacade.Instance.AddManager<DataManager>(ManagerName.Data);
        AppFacade.Instance.AddManager<ResourceManager>(ManagerName.Resource);
        AppFacade.Instance.AddManager<LocalizationManager>(ManagerName.Localization);
        AppFacade.Instance.AddManager<NetworkManager>(ManagerName.Network);
        AppFacade.Instance.AddManager<WebClientManager>(ManagerName.webclient);
        AppFacade.Instance.AddManager<DataCountRequest>(ManagerName.DCR);
        AppFacade.Instance.AddManager<SoundManager>(ManagerName.Sound);
        AppFacade.Instance.AddManager<GameManager>(ManagerName.Game);
        AppFacade.Instance.AddManager<AdManager>(ManagerName.Ad);
        AppFacade.Instance.AddManager<PurchaseManager>(ManagerName.Purchase);
        AppFacade.Instance.AddManager<FacebookManager>(ManagerName.FB);
        AppFacade.Instance.AddManager<InputManager>(ManagerName.Input);
        AppFacade.Instance.AddManager<PlotManager>(ManagerName.Plot);
        AppFacade.Instance.AddManager<PanelManager>(ManagerName.Panel);
        AppFacade.Instance.AddManager<TimerManager>(ManagerName.Timer);
        AppFacade.Instance.AddManager<ThreadManager>(ManagerName.Thread);
        AppFacade.Instance.AddManager<ObjectPoolManager>(ManagerName.ObjectPool);
    }
}
