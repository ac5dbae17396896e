using LuaInterface;

namespace MELVERIX
{
    /// <summary>
    /// Reads data that Lua scripts keep in global tables, one table per LuaTableName (the global's
    /// name is the member's name).
    /// </summary>
    public class QBaseLuaData
    {
        public enum LuaTableName
        {
            ROULETTE_DATA,
        }

        private static QBaseLuaData instance;

        public static QBaseLuaData Instance { get { return instance ?? (instance = new QBaseLuaData()); } }

        /// <summary>table[key] (a number comes back as double, a table as LuaTable); null when missing.</summary>
        public object GetLuaParam(LuaTableName tableName, string key)
        {
            LuaTable table = LuaScriptMgr.Instance.GetLuaTable(tableName.ToString());
            return table == null ? null : table[key];
        }
    }
}
