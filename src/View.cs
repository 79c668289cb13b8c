/// <summary>
/// - 视图
/// </summary>
public class View : Base, IView
{

    #region IView 成员

    /// <summary>
    /// Does nothing by default; subclasses may override it to react to messages.
    /// </summary>
    public virtual void OnMessage(IMessage message)
    {
    }

    #endregion IView 成员
}
