using UnityEngine;
using LuaInterface;

namespace MELVERIX
{
    /// <summary>
    /// Attaches a Lua script to a game object. luaFile is "path:table": the script at path (without
    /// ".lua", under the Lua folder) defines the global table whose functions CallLuaFunction calls.
    /// </summary>
    public class BaseLua : MonoBehaviour
    {
        public string luaFile;
        private string tableName;

        /// <summary>Runs the script in the game's Lua state.</summary>
        public void LoadLuaFile()
        {
            string[] parts = luaFile.Split(':');
            LuaScriptMgr.Instance.DoFile(parts[0] + ".lua");
            tableName = parts.Length > 1 ? parts[1] : parts[0];
            // The script's awake(controller), if it has one, gets the controller of this object.
            CallLuaFunction("awake", GetComponent<QBaseController>());
        }

        /// <summary>
        /// Calls table.name(args); its results, or null when the script is not loaded, has no such
        /// function or returns nothing.
        /// </summary>
        public object[] CallLuaFunction(string name, params object[] args)
        {
            if (string.IsNullOrEmpty(tableName))
            {
                return null;
            }
            return LuaScriptMgr.Instance.CallLuaFunction(tableName + "." + name, args);
        }
    }
}
