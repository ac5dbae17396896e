/*
 * Binds the guild-battle map controller MELVERIX.QGuildFightController to Lua, exposing two
 * trigger methods and one read-write field, mapCtrlerForLua. The method callbacks fetch the
 * component from slot 1 by its registered name and call straight through. The field accessors read
 * the object from slot 1 and, on writes, take the new value from slot 3. Creation from Lua is
 * refused, so scripts work only with existing controllers.
 */
namespace LuaInterface
{
	using System;
	using UnityEngine;

	/// <summary>
	/// Binds the guild-battle map controller; it is registered as a subtype of MELVERIX.QMapController
	/// so inherited map members resolve from Lua.
	/// </summary>
	public class MELVERIX_QGuildFightControllerWrap
	{
		public MELVERIX_QGuildFightControllerWrap()
		{
		}

		private static Type classType = typeof(MELVERIX.QGuildFightController);

		public static void Register(IntPtr L)
		{
			LuaMethod[] regs = new LuaMethod[]
			{
				new LuaMethod("SetBoxTriggerState", SetBoxTriggerState),
				new LuaMethod("EnableMyGuildTrigger", EnableMyGuildTrigger),
				new LuaMethod("New", _CreateMELVERIX_QGuildFightController),
				new LuaMethod("GetClassType", GetClassType),
				new LuaMethod("__eq", Lua_Eq),
			};

			// mapCtrlerForLua is the only exposed field; it holds a QMapController reference and
			// can be both read and written.
			LuaField[] fields = new LuaField[]
			{
				new LuaField("mapCtrlerForLua", get_mapCtrlerForLua, set_mapCtrlerForLua),
			};

			LuaScriptMgr.RegisterLib(L, "MELVERIX.QGuildFightController", typeof(MELVERIX.QGuildFightController), regs, fields, typeof(MELVERIX.QMapController));
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int _CreateMELVERIX_QGuildFightController(IntPtr L)
		{
			// New only raises a Lua error; the controller is a Unity object that Lua can receive
			// but not construct.
			LuaDLL.luaL_error(L, "MELVERIX.QGuildFightController class does not have a constructor function");
			return 0;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int GetClassType(IntPtr L)
		{
			LuaScriptMgr.Push(L, classType);
			return 1;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int get_mapCtrlerForLua(IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			MELVERIX.QGuildFightController obj = (MELVERIX.QGuildFightController)o;

			// The comparison goes through UnityEngine.Object, so Unity's overloaded == treats a
			// destroyed controller like null and raises the same error as a missing one.
			if ((UnityEngine.Object)obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name mapCtrlerForLua");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index mapCtrlerForLua on a nil value");
				}
			}

			// The field value is cast to UnityEngine.Object so the Unity-object Push overload is
			// used.
			LuaScriptMgr.Push(L, (UnityEngine.Object)obj.mapCtrlerForLua);
			return 1;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int set_mapCtrlerForLua(IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			MELVERIX.QGuildFightController obj = (MELVERIX.QGuildFightController)o;

			if ((UnityEngine.Object)obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name mapCtrlerForLua");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index mapCtrlerForLua on a nil value");
				}
			}

			// Slot 3 is fetched with QMapController as the expected type and cast to it before it
			// is stored.
			obj.mapCtrlerForLua = (MELVERIX.QMapController)LuaScriptMgr.GetUnityObject(L, 3, typeof(MELVERIX.QMapController));
			return 0;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int SetBoxTriggerState(IntPtr L)
		{
			// Only the component itself is expected, because SetBoxTriggerState takes no arguments
			// from Lua.
			LuaScriptMgr.CheckArgsCount(L, 1);
			MELVERIX.QGuildFightController obj = (MELVERIX.QGuildFightController)LuaScriptMgr.GetUnityObjectSelf(L, 1, "MELVERIX.QGuildFightController");
			obj.SetBoxTriggerState();
			return 0;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int EnableMyGuildTrigger(IntPtr L)
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			MELVERIX.QGuildFightController obj = (MELVERIX.QGuildFightController)LuaScriptMgr.GetUnityObjectSelf(L, 1, "MELVERIX.QGuildFightController");
			// The flag in slot 2 is converted with GetBoolean and passed straight to
			// EnableMyGuildTrigger.
			bool arg0 = LuaScriptMgr.GetBoolean(L, 2);
			obj.EnableMyGuildTrigger(arg0);
			return 0;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int Lua_Eq(IntPtr L)
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			// This follows the same equality rule as the grid binding: values that are not Unity
			// objects become null, and Unity's == decides the result.
			UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
			UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
			bool o = obj1 == obj2;
			LuaScriptMgr.Push(L, o);
			return 1;
		}
	}
}
