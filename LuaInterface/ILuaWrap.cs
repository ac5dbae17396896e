/*
 * Declares an interface with one parameterless Register method to implement.
 */
namespace LuaInterface
{
    public interface ILuaWrap
    {
        void Register();
    }
}
