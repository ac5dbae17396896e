/*
 * Binds MELVERIX.QChatLogic to Lua with object as its parent type, a zero-argument New,
 * GetClassType and one instance method, SetDefaultChannelChatWindow. The same class is the type of
 * QChatService.localControl, whose setter in the chat service binding expects a QChatLogic.
 */
namespace LuaInterface
{
	using System;
	using MELVERIX;
    /// <summary>
    /// Lua binding for MELVERIX.QChatLogic, exposing only SetDefaultChannelChatWindow beyond
    /// construction.
    /// </summary>
    public class MELVERIX_QChatLogicWrap
	{
		static Type classType = typeof(MELVERIX.QChatLogic);

		public static void Register(IntPtr L)
		{
			LuaMethod[] regs = new LuaMethod[]
			{
				new LuaMethod("SetDefaultChannelChatWindow", SetDefaultChannelChatWindow),
				new LuaMethod("New", _CreateMELVERIX_QChatLogic),
				new LuaMethod("GetClassType", GetClassType),
			};

			LuaField[] fields = new LuaField[]
			{
			};

			LuaScriptMgr.RegisterLib(L, "MELVERIX.QChatLogic", typeof(MELVERIX.QChatLogic), regs, fields, typeof(object));
		}
        
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int _CreateMELVERIX_QChatLogic(IntPtr L)
		{
			// Any argument at all, including a table passed by colon syntax, makes count nonzero
			// and routes to the error.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				MELVERIX.QChatLogic obj = new MELVERIX.QChatLogic();
				LuaScriptMgr.PushObject(L, obj);
				return 1;
			}
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: MELVERIX.QChatLogic.New");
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
		static int SetDefaultChannelChatWindow(IntPtr L)
		{
			// Two slots are required: the QChatLogic receiver and one number, which is truncated
			// to int, so 2.5 selects 2.
			LuaScriptMgr.CheckArgsCount(L, 2);
			MELVERIX.QChatLogic obj = (MELVERIX.QChatLogic)LuaScriptMgr.GetNetObjectSelf(L, 1, "MELVERIX.QChatLogic");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			obj.SetDefaultChannelChatWindow(arg0);
			return 0;
		}
	}
}
