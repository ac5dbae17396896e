/*
 * Makes the QUICenterAuto component reachable from Lua as "MELVERIX.QUICenterAuto", registered
 * with MonoBehaviour as its base type. Lua can read and write springStrength on an existing
 * component and call CenterAuto on it. Equality is routed through Lua_Eq, so Lua's == follows
 * Unity object comparison. The component cannot be created from Lua, so scripts must obtain it
 * from elsewhere.
 */
using System;
using LuaInterface;
using UnityEngine;
using MELVERIX;

namespace LuaInterface
{
	public class MELVERIX_QUICenterAutoWrap
	{
		public MELVERIX_QUICenterAutoWrap()
		{
		}

		static System.Type classType = typeof(MELVERIX.QUICenterAuto);

		public static void Register(System.IntPtr L)
		{
			LuaMethod[] regs = new LuaMethod[]{
				new LuaMethod("CenterAuto", new LuaCSFunction(CenterAuto)),
				new LuaMethod("New", new LuaCSFunction(_CreateMELVERIX_QUICenterAuto)),
				new LuaMethod("GetClassType", new LuaCSFunction(GetClassType)),
				new LuaMethod("__eq", new LuaCSFunction(Lua_Eq)),
			};

			LuaField[] fields = new LuaField[]{
				new LuaField("springStrength", new LuaCSFunction(get_springStrength), new LuaCSFunction(set_springStrength)),
			};

			LuaScriptMgr.RegisterLib(L, "MELVERIX.QUICenterAuto", typeof(MELVERIX.QUICenterAuto), regs, fields, typeof(UnityEngine.MonoBehaviour));
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int _CreateMELVERIX_QUICenterAuto(IntPtr L)
		{
			// New always raises a Lua error, because the component is not built with a constructor
			// here.
			LuaDLL.luaL_error(L, "MELVERIX.QUICenterAuto class does not have a constructor function");
			return 0;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int GetClassType(IntPtr L)
		{
			LuaScriptMgr.Push(L, classType);
			return 1;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int get_springStrength(IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			MELVERIX.QUICenterAuto obj = (MELVERIX.QUICenterAuto)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name springStrength");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index springStrength on a nil value");
				}
			}

			// The float field is pushed as a Lua number.
			LuaScriptMgr.Push(L, obj.springStrength);
			return 1;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int set_springStrength(IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			MELVERIX.QUICenterAuto obj = (MELVERIX.QUICenterAuto)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name springStrength");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index springStrength on a nil value");
				}
			}

			// The value in slot 3 is narrowed to float and stored as given, with no range check.
			obj.springStrength = (float)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int CenterAuto(IntPtr L)
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			// The receiver is the component at slot 1; the single-argument check means it is
			// called as c:CenterAuto().
			MELVERIX.QUICenterAuto obj = (MELVERIX.QUICenterAuto)LuaScriptMgr.GetUnityObjectSelf(L, 1, "MELVERIX.QUICenterAuto");
			obj.CenterAuto();
			return 0;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int Lua_Eq(IntPtr L)
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
			UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
			// Unity's == treats a destroyed component as equal to null, so it also compares equal
			// to a non-Unity value, which becomes null through as.
			bool o = obj1 == obj2;
			LuaScriptMgr.Push(L, o);
			return 1;
		}
	}
}
