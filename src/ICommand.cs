/// <summary>
/// A command the facade runs for the message it is registered under.
/// </summary>
public interface ICommand
{
    void Execute(IMessage message);
}
