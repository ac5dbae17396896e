/*
 * Exposes MELVERIX.QMessageService to Lua with object as its base type. SendMsgLua forwards two
 * integers to the service. RegisterLuaMsg and UnregisterLuaMsg each pick a three-value or a
 * four-value form from the stack size and a type check, and the three-value form passes null as
 * the last parameter. Both forms end in the same three-parameter method on the service.
 */
using System;

namespace LuaInterface
{
	/// <summary>
	/// Lua binding for MELVERIX.QMessageService. Scripts reach the service through Instance, because
	/// New always raises an error.
	/// </summary>
	public class MELVERIX_QMessageServiceWrap
	{
		public MELVERIX_QMessageServiceWrap()
		{
		}

		private static Type classType = typeof(MELVERIX.QMessageService);

		public static void Register(IntPtr L)
		{
			LuaMethod[] methods = new LuaMethod[]
			{
				new LuaMethod("SendMsgLua", SendMsgLua),
				new LuaMethod("RegisterLuaMsg", RegisterLuaMsg),
				new LuaMethod("UnregisterLuaMsg", UnregisterLuaMsg),
				new LuaMethod("New", _CreateMELVERIX_QMessageService),
				new LuaMethod("GetClassType", GetClassType),
			};

			LuaField[] fields = new LuaField[]
			{
				new LuaField("Instance", get_Instance, null),
			};

			LuaScriptMgr.RegisterLib(L, "MELVERIX.QMessageService", typeof(MELVERIX.QMessageService), methods, fields, typeof(object));
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int _CreateMELVERIX_QMessageService(IntPtr L)
		{
			// luaL_error does not return, so the return below is never reached.
			LuaDLL.luaL_error(L, "MELVERIX.QMessageService class does not have a constructor function");
			return 0;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int GetClassType(IntPtr L)
		{
			LuaScriptMgr.Push(L, classType);
			return 1;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int get_Instance(IntPtr L)
		{
			LuaScriptMgr.PushObject(L, MELVERIX.QMessageService.Instance);
			return 1;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int SendMsgLua(IntPtr L)
		{
			LuaScriptMgr.CheckArgsCount(L, 3);
			MELVERIX.QMessageService obj = (MELVERIX.QMessageService)LuaScriptMgr.GetNetObjectSelf(L, 1, "MELVERIX.QMessageService");
			// Both numbers are truncated toward zero by the int cast; for example, 5.8 becomes 5.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 3);
			obj.SendMsgLua(arg0, arg1);
			return 0;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int RegisterLuaMsg(IntPtr L)
		{
			// The stack count includes the service itself: obj:RegisterLuaMsg(id, a) gives 3, and
			// obj:RegisterLuaMsg(id, a, b) gives 4.
			int count = LuaDLL.lua_gettop(L);

			// CheckTypes starts at slot 1 and checks for the service, a UInt16 id and any value in
			// slot 3.
			if (count == 3 && LuaScriptMgr.CheckTypes(L, 1, typeof(MELVERIX.QMessageService), typeof(System.UInt16), typeof(object)))
			{
				MELVERIX.QMessageService obj = (MELVERIX.QMessageService)LuaScriptMgr.GetNetObjectSelf(L, 1, "MELVERIX.QMessageService");
				// The id arrives as a Lua number and is cast to ushort; for example, 12.0 becomes
				// 12.
				ushort arg0 = (ushort)LuaScriptMgr.GetNumber(L, 2);
				object arg1 = LuaScriptMgr.GetVarObject(L, 3);
				// null fills the third parameter, so both forms reach the same RegisterLuaMsg
				// signature.
				obj.RegisterLuaMsg(arg0, arg1, null);
				return 0;
			}
			else if (count == 4 && LuaScriptMgr.CheckTypes(L, 1, typeof(MELVERIX.QMessageService), typeof(System.UInt16), typeof(object), typeof(object)))
			{
				MELVERIX.QMessageService obj = (MELVERIX.QMessageService)LuaScriptMgr.GetNetObjectSelf(L, 1, "MELVERIX.QMessageService");
				ushort arg0 = (ushort)LuaScriptMgr.GetNumber(L, 2);
				object arg1 = LuaScriptMgr.GetVarObject(L, 3);
				object arg2 = LuaScriptMgr.GetVarObject(L, 4);
				obj.RegisterLuaMsg(arg0, arg1, arg2);
				return 0;
			}

			// If neither the argument count nor the types match, the call raises a Lua error.
			LuaDLL.luaL_error(L, "invalid arguments to method: MELVERIX.QMessageService.RegisterLuaMsg");
			return 0;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int UnregisterLuaMsg(IntPtr L)
		{
			int count = LuaDLL.lua_gettop(L);

			// Mirrors RegisterLuaMsg: the same counts and type checks select the form, and the id
			// is cast to ushort in the same way.
			if (count == 3 && LuaScriptMgr.CheckTypes(L, 1, typeof(MELVERIX.QMessageService), typeof(System.UInt16), typeof(object)))
			{
				MELVERIX.QMessageService obj = (MELVERIX.QMessageService)LuaScriptMgr.GetNetObjectSelf(L, 1, "MELVERIX.QMessageService");
				ushort arg0 = (ushort)LuaScriptMgr.GetNumber(L, 2);
				object arg1 = LuaScriptMgr.GetVarObject(L, 3);
				// The three-value form passes null for the last parameter, matching the
				// registration call.
				obj.UnregisterLuaMsg(arg0, arg1, null);
				return 0;
			}
			else if (count == 4 && LuaScriptMgr.CheckTypes(L, 1, typeof(MELVERIX.QMessageService), typeof(System.UInt16), typeof(object), typeof(object)))
			{
				MELVERIX.QMessageService obj = (MELVERIX.QMessageService)LuaScriptMgr.GetNetObjectSelf(L, 1, "MELVERIX.QMessageService");
				ushort arg0 = (ushort)LuaScriptMgr.GetNumber(L, 2);
				object arg1 = LuaScriptMgr.GetVarObject(L, 3);
				object arg2 = LuaScriptMgr.GetVarObject(L, 4);
				obj.UnregisterLuaMsg(arg0, arg1, arg2);
				return 0;
			}

			// A call with mismatched arguments raises a Lua error, and nothing is unregistered.
			LuaDLL.luaL_error(L, "invalid arguments to method: MELVERIX.QMessageService.UnregisterLuaMsg");
			return 0;
		}
	}
}
