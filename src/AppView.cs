/// <summary>
/// The view the editor's start-up (LCCommand) puts on "GlobalGenerator"; it reacts to no message.
/// </summary>
public class AppView : View
{
}
