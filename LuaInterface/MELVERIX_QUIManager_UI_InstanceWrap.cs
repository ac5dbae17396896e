/*
 * Makes the manager's nested UI_Instance type usable from Lua. Scripts can create an empty
 * instance with New, and can read or assign its objRoot field through a getter and setter pair.
 * Both accessors take the instance from stack slot 1 and raise a Lua error when it is missing.
 */
using System;

namespace LuaInterface
{
	/// <summary>
	/// Lua binding for the nested type MELVERIX.QUIManager.UI_Instance, exposing a constructor and the
	/// objRoot field.
	/// </summary>
	public class MELVERIX_QUIManager_UI_InstanceWrap
	{
		public MELVERIX_QUIManager_UI_InstanceWrap()
		{
		}
		private static Type classType = typeof(MELVERIX.QUIManager.UI_Instance);
		public static void Register(IntPtr L)
		{
			LuaMethod[] regs = new LuaMethod[]{
				new LuaMethod("New", _CreateMELVERIX_QUIManager_UI_Instance),
				new LuaMethod("GetClassType", GetClassType),
			};

			// objRoot is given both a getter and a setter, so Lua can read it and assign it.
			LuaField[] fields = new LuaField[]{
				new LuaField("objRoot", get_objRoot, set_objRoot),
			};

			LuaScriptMgr.RegisterLib(L, "MELVERIX.QUIManager.UI_Instance", typeof(MELVERIX.QUIManager.UI_Instance), regs, fields, typeof(System.Object));
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int _CreateMELVERIX_QUIManager_UI_Instance(IntPtr L)
		{
			// Only a call with no arguments is accepted. UI_Instance.New() gives 0 slots, while
			// the colon form UI_Instance:New() passes the value before the colon as slot 1 and
			// raises the error below.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				MELVERIX.QUIManager.UI_Instance obj = new MELVERIX.QUIManager.UI_Instance();
				LuaScriptMgr.PushObject(L, obj);
				return 1;
			}

			LuaDLL.luaL_error(L, "invalid arguments to method: MELVERIX.QUIManager.UI_Instance.New");
			return 0;
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int GetClassType(IntPtr L)
		{
			LuaScriptMgr.Push(L, classType);
			return 1;
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int get_objRoot(IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			MELVERIX.QUIManager.UI_Instance obj = (MELVERIX.QUIManager.UI_Instance)o;

			// A null target means slot 1 held no C# object. A table there yields "unknown member
			// name", and any other value yields the nil-index message.
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name objRoot");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index objRoot on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.objRoot);
			return 1;
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int set_objRoot(IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			MELVERIX.QUIManager.UI_Instance obj = (MELVERIX.QUIManager.UI_Instance)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name objRoot");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index objRoot on a nil value");
				}
			}

			// The new value is read from slot 3, not slot 2, and fetched as a GameObject.
			obj.objRoot = (UnityEngine.GameObject)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.GameObject));
			return 0;
		}
	}
}
