/*
 * Makes the plain C# class MELVERIX.QGridLoop.CellInfo usable from Lua, both as a value returned
 * by the grid binding and as an object Lua can build with New. Its four fields, index, transCell,
 * param and widget, are exposed as getter and setter pairs that LuaScriptMgr calls on member reads
 * and writes. Each accessor takes the CellInfo from slot 1 and, if it is missing, raises a Lua
 * error whose text depends on whether slot 1 is a table or some other value. Setters take the new
 * value from slot 3, following Lua's object, key, value order for writes.
 */
namespace LuaInterface
{
	using System;
	using UnityEngine;

	public class MELVERIX_QGridLoop_CellInfoWrap
	{
		public MELVERIX_QGridLoop_CellInfoWrap()
		{
		}

		private static Type classType = typeof(MELVERIX.QGridLoop.CellInfo);

		public static void Register(IntPtr L)
		{
			LuaMethod[] regs = new LuaMethod[]
			{
				new LuaMethod("New", _CreateMELVERIX_QGridLoop_CellInfo),
				new LuaMethod("GetClassType", GetClassType),
			};

			// Each LuaField pairs the name seen in Lua with its getter and setter; every field
			// here has a setter, so none is read-only.
			LuaField[] fields = new LuaField[]
			{
				new LuaField("index", get_index, set_index),
				new LuaField("transCell", get_transCell, set_transCell),
				new LuaField("param", get_param, set_param),
				new LuaField("widget", get_widget, set_widget),
			};

			// The base is object because CellInfo is not a Unity type, which is also why the
			// accessors use a plain null test rather than a UnityEngine.Object comparison.
			LuaScriptMgr.RegisterLib(L, "MELVERIX.QGridLoop.CellInfo", typeof(MELVERIX.QGridLoop.CellInfo), regs, fields, typeof(object));
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int _CreateMELVERIX_QGridLoop_CellInfo(IntPtr L)
		{
			// New accepts only an empty argument list and raises an error for any argument count
			// above zero, so fields are assigned after construction, such as New() followed by
			// setting index to 3.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				MELVERIX.QGridLoop.CellInfo obj = new MELVERIX.QGridLoop.CellInfo();
				LuaScriptMgr.PushObject(L, obj);
				return 1;
			}
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: MELVERIX.QGridLoop.CellInfo.New");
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
		static int get_index(IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			// This is a direct cast rather than as: a C# object of another type in slot 1 throws
			// InvalidCastException, while a null result reaches the error branch below.
			MELVERIX.QGridLoop.CellInfo obj = (MELVERIX.QGridLoop.CellInfo)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				// A table in slot 1 means the member was looked up on a Lua table that holds no
				// CellInfo, so the message reports an unknown member; any other value is reported
				// as indexing nil.
				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name index");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index index on a nil value");
				}
			}

			// index is pushed to Lua as a number.
			LuaScriptMgr.Push(L, obj.index);
			return 1;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int get_transCell(IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			MELVERIX.QGridLoop.CellInfo obj = (MELVERIX.QGridLoop.CellInfo)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name transCell");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index transCell on a nil value");
				}
			}

			// The cast to UnityEngine.Object selects the Push overload meant for Unity objects.
			LuaScriptMgr.Push(L, (UnityEngine.Object)obj.transCell);
			return 1;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int get_param(IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			MELVERIX.QGridLoop.CellInfo obj = (MELVERIX.QGridLoop.CellInfo)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name param");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index param on a nil value");
				}
			}

			// param has no fixed type, so it goes through the variant push rather than a typed
			// Push overload.
			LuaScriptMgr.PushVarObject(L, obj.param);
			return 1;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int get_widget(IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			MELVERIX.QGridLoop.CellInfo obj = (MELVERIX.QGridLoop.CellInfo)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name widget");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index widget on a nil value");
				}
			}

			LuaScriptMgr.Push(L, (UnityEngine.Object)obj.widget);
			return 1;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int set_index(IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			MELVERIX.QGridLoop.CellInfo obj = (MELVERIX.QGridLoop.CellInfo)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name index");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index index on a nil value");
				}
			}

			// Slot 3 holds the assigned value; the (int) cast truncates any fraction before it is
			// stored.
			obj.index = (int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int set_transCell(IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			MELVERIX.QGridLoop.CellInfo obj = (MELVERIX.QGridLoop.CellInfo)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name transCell");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index transCell on a nil value");
				}
			}

			// GetUnityObject is told to expect a Transform, and the result is cast to Transform
			// before it is stored.
			obj.transCell = (UnityEngine.Transform)LuaScriptMgr.GetUnityObject(L, 3, typeof(UnityEngine.Transform));
			return 0;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int set_param(IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			MELVERIX.QGridLoop.CellInfo obj = (MELVERIX.QGridLoop.CellInfo)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name param");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index param on a nil value");
				}
			}

			// Any Lua value is accepted for param and stored as an object.
			obj.param = LuaScriptMgr.GetVarObject(L, 3);
			return 0;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int set_widget(IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			MELVERIX.QGridLoop.CellInfo obj = (MELVERIX.QGridLoop.CellInfo)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name widget");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index widget on a nil value");
				}
			}

			// widget is typed as UIWidget, so slot 3 is fetched with that expected type and cast
			// to it.
			obj.widget = (UIWidget)LuaScriptMgr.GetUnityObject(L, 3, typeof(UIWidget));
			return 0;
		}
	}
}
