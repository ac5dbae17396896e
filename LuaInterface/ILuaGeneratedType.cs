/*
 * Declares an interface whose one method returns a LuaTable.
 */
namespace LuaInterface
{
    public interface ILuaGeneratedType
    {
        LuaTable __luaInterface_getLuaTable();
    }
}
