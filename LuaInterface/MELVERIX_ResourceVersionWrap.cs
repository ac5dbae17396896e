/*
 * Makes MELVERIX.ResourceVersion creatable from Lua: Register hands a two-entry method table and
 * an empty field table to LuaScriptMgr.RegisterLib, after which scripts call New for a fresh
 * instance or GetClassType for the cached Type.
 */
using System;
using LuaInterface;

namespace LuaInterface
{
    /// <summary>
    /// Lua binding for MELVERIX.ResourceVersion, exposing only a no-argument constructor and the class
    /// type; no fields or methods of the type are reachable from scripts.
    /// </summary>
    public class MELVERIX_ResourceVersionWrap
    {
        public MELVERIX_ResourceVersionWrap()
        {
        }
        private static Type classType = typeof(MELVERIX.ResourceVersion);

        public static void Register(IntPtr L)
        {
            LuaMethod[] regs = new LuaMethod[]{
				new LuaMethod("New", _CreateMELVERIX_ResourceVersion),
				new LuaMethod("GetClassType", GetClassType),
			};

            LuaField[] fields = new LuaField[]
			{
			};

            LuaScriptMgr.RegisterLib(L, "MELVERIX.ResourceVersion", typeof(MELVERIX.ResourceVersion), regs, fields, typeof(object));
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _CreateMELVERIX_ResourceVersion(IntPtr L)
        {
            int count = LuaDLL.lua_gettop(L);

            // Only a call with no arguments succeeds; a colon call such as ResourceVersion:New()
            // passes the table itself, so count is 1 and the error below fires.
            if (count == 0)
            {
                MELVERIX.ResourceVersion obj = new MELVERIX.ResourceVersion();
                LuaScriptMgr.PushObject(L, obj);
                return 1;
            }

            // luaL_error raises a Lua error and does not return normally; the return only
            // satisfies the C# compiler.
            LuaDLL.luaL_error(L, "invalid arguments to method: MELVERIX.ResourceVersion.New");
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int GetClassType(IntPtr L)
        {
            LuaScriptMgr.Push(L, classType);
            return 1;
        }
    }
}
