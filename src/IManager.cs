/// <summary>
/// Marks the components the facade keeps as managers.
/// </summary>
public interface IManager
{
}
