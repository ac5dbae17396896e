/*
 * Exposes MELVERIX.QMapData to Lua. Scripts can build an instance with New, read the static
 * Instance, and call RequestRoleMove with a position and a flag.
 */
using System;

namespace LuaInterface
{
	/// <summary>
	/// Lua binding for MELVERIX.QMapData, which derives from QBaseData.
	/// </summary>
	public class MELVERIX_QMapDataWrap
	{
		public MELVERIX_QMapDataWrap()
		{
		}

		private static Type classType = typeof(MELVERIX.QMapData);

		public static void Register(IntPtr L)
		{
			LuaMethod[] methods = new LuaMethod[]
			{
				new LuaMethod("RequestRoleMove", RequestRoleMove),
				new LuaMethod("New", _CreateMELVERIX_QMapData),
				new LuaMethod("GetClassType", GetClassType),
			};

			LuaField[] fields = new LuaField[]
			{
				new LuaField("Instance", get_Instance, null),
			};

			LuaScriptMgr.RegisterLib(L, "MELVERIX.QMapData", typeof(MELVERIX.QMapData), methods, fields, typeof(MELVERIX.QBaseData));
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int _CreateMELVERIX_QMapData(IntPtr L)
		{
			// New accepts only an empty stack; a call such as QMapData.New(1) reaches the error
			// below.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				MELVERIX.QMapData obj = new MELVERIX.QMapData();
				LuaScriptMgr.PushObject(L, obj);
				return 1;
			}

			LuaDLL.luaL_error(L, "invalid arguments to method: MELVERIX.QMapData.New");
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
			// Pushes the static Instance with PushObject; no object is read from slot 1.
			LuaScriptMgr.PushObject(L, MELVERIX.QMapData.Instance);
			return 1;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int RequestRoleMove(IntPtr L)
		{
			LuaScriptMgr.CheckArgsCount(L, 3);
			// Slot 1 must hold the QMapData; slot 2 is read as a Vector3 and slot 3 as a bool.
			MELVERIX.QMapData obj = (MELVERIX.QMapData)LuaScriptMgr.GetNetObjectSelf(L, 1, "MELVERIX.QMapData");
			UnityEngine.Vector3 arg0 = LuaScriptMgr.GetVector3(L, 2);
			bool arg1 = LuaScriptMgr.GetBoolean(L, 3);
			obj.RequestRoleMove(arg0, arg1);
			return 0;
		}
	}
}
