/*
 * Binds MELVERIX.QChatLuaBridge to Lua with object as its parent type. Apart from New and
 * GetClassType it exposes one static method, ChangeAutoVoiceSetting, which takes no arguments and
 * returns nothing.
 */
namespace LuaInterface
{
	using System;
	using MELVERIX;
    /// <summary>
    /// Lua binding for MELVERIX.QChatLuaBridge; ChangeAutoVoiceSetting is static.
    /// </summary>
    public class MELVERIX_QChatLuaBridgeWrap
	{
		static Type classType = typeof(MELVERIX.QChatLuaBridge);

		public static void Register(IntPtr L)
		{
			LuaMethod[] regs = new LuaMethod[]
			{
				new LuaMethod("ChangeAutoVoiceSetting", ChangeAutoVoiceSetting),
				new LuaMethod("New", _CreateMELVERIX_QChatLuaBridge),
				new LuaMethod("GetClassType", GetClassType),
			};

			LuaField[] fields = new LuaField[]
			{
			};

			LuaScriptMgr.RegisterLib(L, "MELVERIX.QChatLuaBridge", typeof(MELVERIX.QChatLuaBridge), regs, fields, typeof(object));
		}
        
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int _CreateMELVERIX_QChatLuaBridge(IntPtr L)
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				MELVERIX.QChatLuaBridge obj = new MELVERIX.QChatLuaBridge();
				LuaScriptMgr.PushObject(L, obj);
				return 1;
			}
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: MELVERIX.QChatLuaBridge.New");
			}

			return 0;
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int GetClassType(IntPtr L)
		{
			LuaScriptMgr.Push(L, classType);
			return 1;
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int ChangeAutoVoiceSetting(IntPtr L)
		{
			// Zero slots are expected, so scripts call QChatLuaBridge.ChangeAutoVoiceSetting()
			// with a dot; a colon call passes the table as an argument and does not match a count
			// of 0.
			LuaScriptMgr.CheckArgsCount(L, 0);
			MELVERIX.QChatLuaBridge.ChangeAutoVoiceSetting();
			// Returns 0 because nothing is pushed back to Lua.
			return 0;
		}
	}
}
