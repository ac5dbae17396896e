/*
 * Exposes the Unity UIToggledObjects component to Lua. Register builds the method table (Toggle, a
 * New that only raises an error, GetClassType and __eq) and the activate and deactivate fields,
 * then passes them to LuaScriptMgr.RegisterLib with MonoBehaviour as the base type. Each callback
 * reads its arguments from the Lua stack at L and returns how many values it pushed back.
 */
using System;
using System.Collections.Generic;

namespace LuaInterface
{
    public class UIToggledObjectsWrap
    {
        /// <summary>
        /// Computed once and pushed unchanged by GetClassType on every call.
        /// </summary>
        private static Type classType = typeof(UIToggledObjects);

		public static void  Register(IntPtr L)
		{
LuaMethod[] methods = new LuaMethod[]
{
new LuaMethod("Toggle", new LuaCSFunction(Toggle)),
new LuaMethod("New", new LuaCSFunction(_CreateUIToggledObjects)),
new LuaMethod("GetClassType", new LuaCSFunction(GetClassType)),
				new LuaMethod("__eq", new LuaCSFunction(Lua_Eq)),

};

LuaField[] fields =
{
new LuaField("activate", new LuaCSFunction(get_activate), new LuaCSFunction(set_activate)),
new LuaField("deactivate", new LuaCSFunction(get_deactivate), new LuaCSFunction(set_deactivate))
};

LuaScriptMgr.RegisterLib(L, "UIToggledObjects", typeof(UIToggledObjects), methods, fields, typeof(UnityEngine.MonoBehaviour));
		}

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _CreateUIToggledObjects(IntPtr L)
        {
			// luaL_error raises a Lua error and does not return normally, so scripts cannot create
			// this component through New.
			LuaDLL.luaL_error(L, "UIToggledObjects class does not have a constructor function");
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int GetClassType(IntPtr L)
        {
            LuaScriptMgr.Push(L, classType);
            return 1;
        }

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int get_activate(IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			UIToggledObjects obj = (UIToggledObjects)o;
			// A table in slot 1 gives "unknown member name", while any other value gives the
			// nil-index message, so scripts see which mistake they made.
			if(obj == null)
			{
				LuaTypes t=LuaDLL.lua_type(L, 1);
				if(t==LuaTypes.LUA_TTABLE)LuaDLL.luaL_error(L, "unknown member name activate");
				else LuaDLL.luaL_error(L, "attempt to index activate on a nil value");
			}
			LuaScriptMgr.PushObject(L, obj.activate);
			return 1;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int get_deactivate(IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			UIToggledObjects obj = (UIToggledObjects)o;
			if(obj == null)
			{
				LuaTypes t=LuaDLL.lua_type(L, 1);
				if(t==LuaTypes.LUA_TTABLE)LuaDLL.luaL_error(L, "unknown member name deactivate");
				else LuaDLL.luaL_error(L, "attempt to index deactivate on a nil value");
			}
			LuaScriptMgr.PushObject(L, obj.deactivate);
			return 1;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int set_activate(IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			UIToggledObjects obj = (UIToggledObjects)o;
			if(obj == null)
			{
				LuaTypes t=LuaDLL.lua_type(L, 1);
				if(t==LuaTypes.LUA_TTABLE)LuaDLL.luaL_error(L, "unknown member name activate");
				else LuaDLL.luaL_error(L, "attempt to index activate on a nil value");
			}
			// The new value is taken from stack slot 3, after the object in slot 1 and the key in
			// slot 2.
			obj.activate = (System.Collections.Generic.List<UnityEngine.GameObject>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<UnityEngine.GameObject>));
			return 0;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int set_deactivate(IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			UIToggledObjects obj = (UIToggledObjects)o;
			if(obj == null)
			{
				LuaTypes t=LuaDLL.lua_type(L, 1);
				if(t==LuaTypes.LUA_TTABLE)LuaDLL.luaL_error(L, "unknown member name deactivate");
				else LuaDLL.luaL_error(L, "attempt to index deactivate on a nil value");
			}
			obj.deactivate = (System.Collections.Generic.List<UnityEngine.GameObject>)LuaScriptMgr.GetNetObject(L, 3, typeof(System.Collections.Generic.List<UnityEngine.GameObject>));
			return 0;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int Toggle(IntPtr L)
        {
			LuaScriptMgr.CheckArgsCount(L, 1);
            // GetUnityObjectSelf fetches slot 1 as the method's self, named "UIToggledObjects".
            UIToggledObjects obj = (UIToggledObjects)LuaScriptMgr.GetUnityObjectSelf(L, 1, "UIToggledObjects");
            obj.Toggle();
            return 0;
        }

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int Lua_Eq(IntPtr L)
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			// The "as" cast yields null for anything that is not a UnityEngine.Object, so
			// comparing two such values gives null == null and pushes true.
			UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
			UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
			// This uses UnityEngine.Object's overloaded ==, so a destroyed object compares equal
			// to null rather than only by reference.
			bool o = obj1 == obj2;
			LuaScriptMgr.Push(L, o);
			return 1;
		}
	}
}
