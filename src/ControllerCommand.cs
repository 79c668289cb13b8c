/// <summary>
/// Command base whose Execute does nothing; subclasses may override it.
/// </summary>
public class ControllerCommand : ICommand
{

    #region ICommand 成员
    public virtual void Execute(IMessage message)
    {
    }

    #endregion ICommand 成员
}
