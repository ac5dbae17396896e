/*
 * Exposes MELVERIX.QSceneManager to Lua as a plain .NET object, so New builds one from no
 * arguments and the static Instance is read-only. ChangeScene picks among three C# overloads
 * purely by how many values are on the Lua stack.
 */
using System;
using LuaInterface;

namespace LuaInterface
{
/// <summary>
/// Lua binding for MELVERIX.QSceneManager, a plain .NET object rather than a Unity object.
/// </summary>
public class MELVERIX_QSceneManagerWrap
{
	public MELVERIX_QSceneManagerWrap()
	{

	}
	static Type classType = typeof(MELVERIX.QSceneManager);

	public static void Register (System.IntPtr L)
	{
		LuaMethod[] methods = new LuaMethod[] {
			new LuaMethod ("ChangeScene", ChangeScene),
			new LuaMethod ("New", _CreateMELVERIX_QSceneManager),
			new LuaMethod ("GetClassType", GetClassType),
		};

		LuaField[] fields = new LuaField[] {
			new LuaField ("Instance", get_Instance, null),
		};

		// The base type is object, so no game-specific base class is recorded.
		LuaScriptMgr.RegisterLib (L, "MELVERIX.QSceneManager", typeof(MELVERIX.QSceneManager), methods, fields, typeof(object));
	}

	[MonoPInvokeCallbackAttribute (typeof(LuaCSFunction))]
	static int _CreateMELVERIX_QSceneManager (IntPtr L)
	{
		// Any argument at all makes New raise an error. Only a bare New() creates and pushes a
		// fresh manager.
		int count = LuaDLL.lua_gettop (L);

		if (count == 0) {
			MELVERIX.QSceneManager obj = new MELVERIX.QSceneManager ();
			LuaScriptMgr.PushObject (L, obj);
			return 1;
		}
		else {
			LuaDLL.luaL_error (L, "invalid arguments to method: MELVERIX.QSceneManager.New");
		}

		return 0;
	}

	[MonoPInvokeCallbackAttribute (typeof(LuaCSFunction))]
	static int GetClassType (IntPtr L)
	{
		LuaScriptMgr.Push (L, classType);
		return 1;
	}

	[MonoPInvokeCallbackAttribute (typeof(LuaCSFunction))]
	static int get_Instance (IntPtr L)
	{
		// Uses PushObject rather than Push, like the other pushes of QSceneManager values in this
		// class.
		LuaScriptMgr.PushObject (L, MELVERIX.QSceneManager.Instance);
		return 1;
	}

	[MonoPInvokeCallbackAttribute (typeof(LuaCSFunction))]
	static int ChangeScene (IntPtr L)
	{
		// The stack count includes self, so mgr:ChangeScene(5, 1) gives 3 and calls ChangeScene(5,
		// 1). Counts other than 2, 3 or 4 raise an error. Each Lua number is cast to int, which
		// drops any fraction.
		int count = LuaDLL.lua_gettop (L);

		if (count == 2) {
			MELVERIX.QSceneManager obj = (MELVERIX.QSceneManager)LuaScriptMgr.GetNetObjectSelf (L, 1, "MELVERIX.QSceneManager");
			int arg0 = (int)LuaScriptMgr.GetNumber (L, 2);
			obj.ChangeScene (arg0);
			return 0;
		}
		else if (count == 3) {
			MELVERIX.QSceneManager obj = (MELVERIX.QSceneManager)LuaScriptMgr.GetNetObjectSelf (L, 1, "MELVERIX.QSceneManager");
			int arg0 = (int)LuaScriptMgr.GetNumber (L, 2);
			int arg1 = (int)LuaScriptMgr.GetNumber (L, 3);
			obj.ChangeScene (arg0, arg1);
			return 0;
		}
		else if (count == 4) {
			MELVERIX.QSceneManager obj = (MELVERIX.QSceneManager)LuaScriptMgr.GetNetObjectSelf (L, 1, "MELVERIX.QSceneManager");
			int arg0 = (int)LuaScriptMgr.GetNumber (L, 2);
			int arg1 = (int)LuaScriptMgr.GetNumber (L, 3);
			int arg2 = (int)LuaScriptMgr.GetNumber (L, 4);
			obj.ChangeScene (arg0, arg1, arg2);
			return 0;
		}
		else {
			LuaDLL.luaL_error (L, "invalid arguments to method: MELVERIX.QSceneManager.ChangeScene");
		}

		return 0;
	}
}
}
