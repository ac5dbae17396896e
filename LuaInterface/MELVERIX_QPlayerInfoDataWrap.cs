/*
 * Registers a Lua library named MELVERIX.QPlayerInfoData with QBaseData as its base type. Each
 * entry is a static callback that reads its arguments from the Lua stack, calls the matching
 * member of QPlayerInfoData, pushes any result, and returns how many values it pushed.
 */
using System;

namespace LuaInterface
{
	/// <summary>
	/// Exposes QPlayerInfoData to Lua as "MELVERIX.QPlayerInfoData", inheriting QBaseData's members
	/// through the base type passed at registration.
	/// </summary>
	public class MELVERIX_QPlayerInfoDataWrap
	{
		public MELVERIX_QPlayerInfoDataWrap()
		{
		}

		/// <summary>
		/// Cached Type that GetClassType pushes, so every call hands Lua the same Type object.
		/// </summary>
		private static Type classType = typeof(MELVERIX.QPlayerInfoData);

		public static void Register(IntPtr L)
		{
			LuaMethod[] methods = new LuaMethod[]
			{
				new LuaMethod("RequestRefusedToBeQueriedByOthers", RequestRefusedToBeQueriedByOthers),
				new LuaMethod("New", _CreateMELVERIX_QPlayerInfoData),
				new LuaMethod("GetClassType", GetClassType),
			};
			LuaField[] fields = new LuaField[]
			{
				new LuaField("Instance", get_Instance, null),
			};

			// Instance gets null as its setter, so only a getter callback exists for it.
			LuaScriptMgr.RegisterLib(L, "MELVERIX.QPlayerInfoData", typeof(MELVERIX.QPlayerInfoData), methods, fields, typeof(MELVERIX.QBaseData));
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		private static int _CreateMELVERIX_QPlayerInfoData(IntPtr L)
		{
			int count = LuaDLL.lua_gettop(L);

			// Only the zero-argument form is accepted; a call such as QPlayerInfoData.New(1)
			// raises a Lua error naming the method instead of building an object.
			if (count == 0)
			{
				MELVERIX.QPlayerInfoData obj = new MELVERIX.QPlayerInfoData();
				LuaScriptMgr.PushObject(L, obj);
				return 1;
			}
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: MELVERIX.QPlayerInfoData.New");
				return 0;
			}
		}

		/// <summary>
		/// 获取类型
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		private static int GetClassType(IntPtr L)
		{
			LuaScriptMgr.Push(L, classType);
			return 1;
		}


		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		private static int get_Instance(IntPtr L)
		{
			LuaScriptMgr.PushObject(L, MELVERIX.QPlayerInfoData.Instance);
			return 1;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		private static int RequestRefusedToBeQueriedByOthers(IntPtr L)
		{
			// The count includes self: slot 1 holds the object (colon call syntax) and slot 2
			// holds the boolean.
			LuaScriptMgr.CheckArgsCount(L, 2);
			MELVERIX.QPlayerInfoData obj = (MELVERIX.QPlayerInfoData)LuaScriptMgr.GetNetObjectSelf(L, 1, "MELVERIX.QPlayerInfoData");
			bool arg0 = LuaScriptMgr.GetBoolean(L, 2);
			obj.RequestRefusedToBeQueriedByOthers(arg0);
			return 0;
		}
	}
}
