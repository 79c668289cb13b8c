// Stand-in for Best HTTP's SignalR hubs namespace: NetworkManager.lua.cs imports it and uses
// nothing from it, so it only has to exist.
namespace BestHTTP.SignalR.Hubs
{
    internal static class Namespace { }
}
