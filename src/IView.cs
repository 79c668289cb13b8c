/// <summary>
/// A view that hears the facade's messages it registered for.
/// </summary>
public interface IView
{
    void OnMessage(IMessage message);
}
