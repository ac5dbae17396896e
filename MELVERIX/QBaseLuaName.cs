namespace MELVERIX
{
    /// <summary>Names of Lua functions and fields that C# code reads.</summary>
    public static class QBaseLuaName
    {
        public const string LUA_SET_INFO = "set_info";
        public const string LUA_ROULETTE_STATE = "roulette_state";
    }
}
