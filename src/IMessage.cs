/// <summary>
/// A message sent through the facade: its name, an optional body and type.
/// </summary>
public interface IMessage
{
    string Name { get; }

    object Body { get; set; }

    string Type { get; set; }
}
