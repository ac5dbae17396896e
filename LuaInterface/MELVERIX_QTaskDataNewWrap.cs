/*
 * Makes QTaskDataNew reachable from Lua as "MELVERIX.QTaskDataNew", registered with QBaseData as
 * its base type. It exposes a zero-argument New, a read-only static Instance, and the static check
 * IsFunctionUnlock, whose last argument is an UnlockType value.
 */
using System;
using LuaInterface;
using UnityEngine;
using MELVERIX;

namespace LuaInterface
{
	public class MELVERIX_QTaskDataNewWrap
	{
		public MELVERIX_QTaskDataNewWrap()
		{
		}

		static System.Type classType = typeof(MELVERIX.QTaskDataNew);

		public static void Register(System.IntPtr L)
		{
			LuaMethod[] regs = new LuaMethod[]{
				new LuaMethod("IsFunctionUnlock", new LuaCSFunction(IsFunctionUnlock)),
				new LuaMethod("New", new LuaCSFunction(_CreateMELVERIX_QTaskDataNew)),
				new LuaMethod("GetClassType", new LuaCSFunction(GetClassType)),
			};

			LuaField[] fields = new LuaField[]{
				new LuaField("Instance", new LuaCSFunction(get_Instance), null),
			};

			LuaScriptMgr.RegisterLib(L, "MELVERIX.QTaskDataNew", typeof(MELVERIX.QTaskDataNew), regs, fields, typeof(MELVERIX.QBaseData));
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int _CreateMELVERIX_QTaskDataNew(IntPtr L)
		{
			// New accepts only zero arguments; any argument raises a Lua error and nothing is
			// created.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				MELVERIX.QTaskDataNew obj = new MELVERIX.QTaskDataNew();
				LuaScriptMgr.PushObject(L, obj);
				return 1;
			}
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: MELVERIX.QTaskDataNew.New");
			}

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
			LuaScriptMgr.PushObject(L, MELVERIX.QTaskDataNew.Instance);
			return 1;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int IsFunctionUnlock(IntPtr L)
		{
			// The method is static, so there is no receiver: all four slots are real arguments.
			LuaScriptMgr.CheckArgsCount(L, 4);
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 1);
			int arg1 = (int)LuaScriptMgr.GetNumber(L, 2);
			int arg2 = (int)LuaScriptMgr.GetNumber(L, 3);
			// The fourth argument must be an UnlockType object, such as one pushed by the
			// UnlockType library or by its IntToEnum.
			MELVERIX.QTaskDataNew.UnlockType arg3 = (MELVERIX.QTaskDataNew.UnlockType)LuaScriptMgr.GetNetObject(L, 4, typeof(MELVERIX.QTaskDataNew.UnlockType));
			bool o = MELVERIX.QTaskDataNew.IsFunctionUnlock(arg0, arg1, arg2, arg3);
			LuaScriptMgr.Push(L, o);
			return 1;
		}
	}
}
