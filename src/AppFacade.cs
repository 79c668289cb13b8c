/// <summary>
/// Keeps one shared facade, created on first read of Instance. InitFramework registers
/// StartUpCommand under "StartUp", and StartUp sends that message once and then removes its
/// registration.
/// </summary>
public class AppFacade : Facade
{

    private static AppFacade _instance;

    public static AppFacade Instance
    {
        get
        {
            if (_instance == null)
                _instance = new AppFacade();
            return _instance;
        }
    }

    protected override void InitFramework()
    {
        base.InitFramework();
        RegisterCommand("StartUp", typeof(StartUpCommand));
    }

    /// <summary>
    /// 游戏启动
    /// </summary>
    public void StartUp()
    {
        // 启动 MVC框架，[ 获取数据 + 初始化配置 ]
        SendMessageCommand("StartUp", null);
        RemoveMultiCommand(new string[] { "StartUp" });   //. 移除框架的初始化
    }
}
