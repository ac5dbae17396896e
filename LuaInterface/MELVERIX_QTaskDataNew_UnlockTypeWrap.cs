/*
 * Gives Lua a named value for each UnlockType member and a way to turn numbers into one. Each
 * member name is registered as a function that pushes that one constant, and IntToEnum converts an
 * arbitrary number. The values produced here are the ones IsFunctionUnlock on QTaskDataNew expects
 * as its last argument.
 */
using System;
using LuaInterface;
using UnityEngine;
using MELVERIX;

namespace LuaInterface
{
	/// <summary>
	/// Publishes the UnlockType enum values to Lua under "MELVERIX.QTaskDataNew.UnlockType".
	/// </summary>
	public class MELVERIX_QTaskDataNew_UnlockTypeWrap
	{
		public MELVERIX_QTaskDataNew_UnlockTypeWrap()
		{
		}

		public static void Register(IntPtr L)
		{
			// The seven member entries and IntToEnum are registered with no field table and no
			// base type.
			LuaMethod[] enums = new LuaMethod[] {
				new LuaMethod("OnlyId", new LuaCSFunction(GetOnlyId)),
				new LuaMethod("OnlyPlayerLv", new LuaCSFunction(GetOnlyPlayerLv)),
				new LuaMethod("OnlyWorldLv", new LuaCSFunction(GetOnlyWorldLv)),
				new LuaMethod("IdAndPlayerLv", new LuaCSFunction(GetIdAndPlayerLv)),
				new LuaMethod("IdAndWorldLv", new LuaCSFunction(GetIdAndWorldLv)),
				new LuaMethod("PlayerLvAndWorldLv", new LuaCSFunction(GetPlayerLvAndWorldLv)),
				new LuaMethod("All", new LuaCSFunction(GetAll)),
				 new LuaMethod("IntToEnum", new LuaCSFunction(IntToEnum)),
			};
			LuaScriptMgr.RegisterLib(L, "MELVERIX.QTaskDataNew.UnlockType", typeof(MELVERIX.QTaskDataNew.UnlockType), enums);
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int GetOnlyId(IntPtr L)
		{
			LuaScriptMgr.Push(L, MELVERIX.QTaskDataNew.UnlockType.OnlyId);
			return 1;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int GetOnlyPlayerLv(IntPtr L)
		{
			LuaScriptMgr.Push(L, MELVERIX.QTaskDataNew.UnlockType.OnlyPlayerLv);
			return 1;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int GetOnlyWorldLv(IntPtr L)
		{
			LuaScriptMgr.Push(L, MELVERIX.QTaskDataNew.UnlockType.OnlyWorldLv);
			return 1;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int GetIdAndPlayerLv(IntPtr L)
		{
			LuaScriptMgr.Push(L, MELVERIX.QTaskDataNew.UnlockType.IdAndPlayerLv);
			return 1;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int GetIdAndWorldLv(IntPtr L)
		{
			LuaScriptMgr.Push(L, MELVERIX.QTaskDataNew.UnlockType.IdAndWorldLv);
			return 1;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int GetPlayerLvAndWorldLv(IntPtr L)
		{
			LuaScriptMgr.Push(L, MELVERIX.QTaskDataNew.UnlockType.PlayerLvAndWorldLv);
			return 1;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int GetAll(IntPtr L)
		{
			LuaScriptMgr.Push(L, MELVERIX.QTaskDataNew.UnlockType.All);
			return 1;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int IntToEnum(IntPtr L)
		{
			// lua_tonumber gives 0 for a value it cannot convert, and the int cast truncates, so
			// 3.9 becomes 3.
			int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
			// C# does not range-check enum casts, so a number matching no member still becomes an
			// UnlockType that holds that number.
			MELVERIX.QTaskDataNew.UnlockType o = (MELVERIX.QTaskDataNew.UnlockType)arg0;
			LuaScriptMgr.Push(L, o);
			return 1;
		}
	}
}
