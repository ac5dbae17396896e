/*
 * Lets Lua reach the VIP data singleton through the read-only Instance field and call
 * RequestGetVipInfo on it, with MELVERIX.QBaseData given as the base type at registration. Unlike
 * QUIManager, New here builds a fresh QVipData when called with no arguments.
 */
using System;

namespace LuaInterface
{
	/// <summary>
	/// Lua binding for MELVERIX.QVipData, registered with MELVERIX.QBaseData as its base so base members
	/// resolve through it.
	/// </summary>
	public class MELVERIX_QVipDataWrap
	{
		public MELVERIX_QVipDataWrap()
		{
		}
		private static Type classType = typeof(MELVERIX.QVipData);
		public static void Register(IntPtr L)
		{
			LuaMethod[] regs = new LuaMethod[]{
				new LuaMethod("RequestGetVipInfo", RequestGetVipInfo),
				new LuaMethod("New", _CreateMELVERIX_QVipData),
				new LuaMethod("GetClassType", GetClassType),
			};

			LuaField[] fields = new LuaField[]{
				new LuaField("Instance", get_Instance, null),
			};

			LuaScriptMgr.RegisterLib(L, "MELVERIX.QVipData", typeof(MELVERIX.QVipData), regs, fields, typeof(MELVERIX.QBaseData));
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int _CreateMELVERIX_QVipData(IntPtr L)
		{
			int count = LuaDLL.lua_gettop(L);

			// Any argument makes the count nonzero and raises the error below, including the value
			// placed in slot 1 by a colon call.
			if (count == 0)
			{
				MELVERIX.QVipData obj = new MELVERIX.QVipData();
				LuaScriptMgr.PushObject(L, obj);
				return 1;
			}

			LuaDLL.luaL_error(L, "invalid arguments to method: MELVERIX.QVipData.New");
			return 0;
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int GetClassType(IntPtr L)
		{
			LuaScriptMgr.Push(L, classType);
			return 1;
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int get_Instance(IntPtr L)
		{
			LuaScriptMgr.PushObject(L, MELVERIX.QVipData.Instance);

			return 1;
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int RequestGetVipInfo(IntPtr L)
		{
			// Exactly one slot is expected, the instance itself, as in data:RequestGetVipInfo(),
			// and nothing is pushed back.
			LuaScriptMgr.CheckArgsCount(L, 1);
			MELVERIX.QVipData obj = (MELVERIX.QVipData)LuaScriptMgr.GetNetObjectSelf(L, 1, "MELVERIX.QVipData");
			obj.RequestGetVipInfo();
			return 0;
		}
	}
}
