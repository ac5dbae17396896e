/*
 * Exposes MELVERIX.QNewEventRemindManager to Lua with object as its base type. Scripts can take
 * the static Instance, or build a separate manager with New using no arguments. IsRemindNew pushes
 * one bool, and SetNewEventRemind pushes nothing.
 */
using System;

namespace LuaInterface
{
	/// <summary>
	/// Lua binding for MELVERIX.QNewEventRemindManager, used to read and set reminder flags by integer
	/// key.
	/// </summary>
	public class MELVERIX_QNewEventRemindManagerWrap
	{
		public MELVERIX_QNewEventRemindManagerWrap()
		{
		}

		private static Type classType = typeof(MELVERIX.QNewEventRemindManager);

		public static void Register(IntPtr L)
		{
			LuaMethod[] methods = new LuaMethod[]
			{
				new LuaMethod("IsRemindNew", IsRemindNew),
				new LuaMethod("SetNewEventRemind", SetNewEventRemind),
				new LuaMethod("New", _CreateMELVERIX_QNewEventRemindManager),
				new LuaMethod("GetClassType", GetClassType),
			};

			LuaField[] fields = new LuaField[]
			{
				new LuaField("Instance", get_Instance, null),
			};

			LuaScriptMgr.RegisterLib(L, "MELVERIX.QNewEventRemindManager", typeof(MELVERIX.QNewEventRemindManager), methods, fields, typeof(object));
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int _CreateMELVERIX_QNewEventRemindManager(IntPtr L)
		{
			// With an empty stack, a new manager is built and pushed; any other count raises the
			// error below.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				MELVERIX.QNewEventRemindManager obj = new MELVERIX.QNewEventRemindManager();
				LuaScriptMgr.PushObject(L, obj);
				return 1;
			}

			LuaDLL.luaL_error(L, "invalid arguments to method: MELVERIX.QNewEventRemindManager.New");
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
			// Instance is read on each access, so scripts get whatever object the property holds
			// at that moment.
			LuaScriptMgr.PushObject(L, MELVERIX.QNewEventRemindManager.Instance);
			return 1;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int IsRemindNew(IntPtr L)
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			MELVERIX.QNewEventRemindManager obj = (MELVERIX.QNewEventRemindManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "MELVERIX.QNewEventRemindManager");
			// The key is truncated toward zero, so 7.5 and 7 query the same key.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			bool o = obj.IsRemindNew(arg0);
			LuaScriptMgr.Push(L, o);
			return 1;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int SetNewEventRemind(IntPtr L)
		{
			LuaScriptMgr.CheckArgsCount(L, 3);
			MELVERIX.QNewEventRemindManager obj = (MELVERIX.QNewEventRemindManager)LuaScriptMgr.GetNetObjectSelf(L, 1, "MELVERIX.QNewEventRemindManager");
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			// Slot 3 is read as a bool; the callback pushes no result.
			bool arg1 = LuaScriptMgr.GetBoolean(L, 3);
			obj.SetNewEventRemind(arg0, arg1);
			return 0;
		}
	}
}
