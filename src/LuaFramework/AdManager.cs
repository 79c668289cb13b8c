/*
 * A Manager subclass with only an empty constructor; it adds no state or behaviour.
 */
namespace LuaFramework
{
    public class AdManager : Manager
    {
        public AdManager ()
        {
        }
    }
}
