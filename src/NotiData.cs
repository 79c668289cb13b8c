/// <summary>
/// A notification handed to a callback: its name and parameter.
/// </summary>
public class NotiData
{
    public string evName;
    public object evParam;

    public NotiData(string name, object param)
    {
        this.evName = name;
        this.evParam = param;
    }
}
