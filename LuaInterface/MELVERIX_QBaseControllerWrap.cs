/*
 * Binds MELVERIX.QBaseController to Lua with UnityEngine.MonoBehaviour as its parent type, no
 * fields and no script-side construction. Besides GetClassType it installs an __eq callback, so
 * Lua's == on two wrapped controllers compares the underlying Unity objects.
 */
namespace LuaInterface
{
	using System;
	using MELVERIX;
    /// <summary>
    /// Lua binding for the MonoBehaviour-derived MELVERIX.QBaseController; it cannot be constructed
    /// from Lua.
    /// </summary>
    public class MELVERIX_QBaseControllerWrap
	{
		static Type classType = typeof(MELVERIX.QBaseController);

		public static void Register(IntPtr L)
		{
			LuaMethod[] regs = new LuaMethod[]
			{
				new LuaMethod("New", _CreateMELVERIX_QBaseController),
				new LuaMethod("GetClassType", GetClassType),
				new LuaMethod("__eq", Lua_Eq),
			};

			LuaField[] fields = new LuaField[]
			{
			};

			LuaScriptMgr.RegisterLib(L, "MELVERIX.QBaseController", typeof(MELVERIX.QBaseController), regs, fields, typeof(UnityEngine.MonoBehaviour));
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int _CreateMELVERIX_QBaseController(IntPtr L)
		{
			// New always raises an error; instances have to come from the C# side.
			LuaDLL.luaL_error(L, "MELVERIX.QBaseController class does not have a constructor function");
			return 0;
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int GetClassType(IntPtr L)
		{
			LuaScriptMgr.Push(L, classType);
			return 1;
		}
        
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int Lua_Eq(IntPtr L)
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			// Values that are not UnityEngine.Object become null through as, and Unity's
			// overloaded == treats a destroyed object as equal to null.
			UnityEngine.Object arg0 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
			UnityEngine.Object arg1 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
			bool o = arg0 == arg1;
			LuaScriptMgr.Push(L, o);
			return 1;
		}
	}
}
