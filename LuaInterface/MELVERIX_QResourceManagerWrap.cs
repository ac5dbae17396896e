/*
 * Exposes the MELVERIX.QResourceManager type to Lua through static callbacks that Register
 * installs under that name. Each callback reads its arguments from the Lua stack and pushes any
 * result back. Lua can't create the manager, so scripts reach it through the static Instance field
 * and call load and unload methods on it, or call the static path and loading helpers without an
 * instance. Instance callbacks take the object from slot 1 and count it among their checked
 * arguments, while static ones read their arguments from slot 1 on. Fields map to getter and
 * setter pairs, and strCurrentTime has no setter, so Lua can only read it.
 */
using System;
using LuaInterface;

namespace LuaInterface
{
/// <summary>
/// Lua binding for MELVERIX.QResourceManager; every callback returns the number of values it left on
/// the Lua stack.
/// </summary>
public class MELVERIX_QResourceManagerWrap
{
	public MELVERIX_QResourceManagerWrap()
	{

	}
	/// <summary>
	/// Cached type object that GetClassType hands back to Lua.
	/// </summary>
	static Type classType = typeof(MELVERIX.QResourceManager);

	public static void Register (System.IntPtr L)
	{
		// Each entry binds a Lua-visible name to a callback. New and __eq are listed here too, and
		// __eq is the name Lua uses for the equality metamethod.
		LuaMethod[] methods = new LuaMethod[] {
			new LuaMethod ("Unload", Unload),
			new LuaMethod ("UnloadWithDeps", UnloadWithDeps),
			new LuaMethod ("UnloadAll", UnloadAll),
			new LuaMethod ("GetStreamAssetsPath", GetStreamAssetsPath),
			new LuaMethod ("GetPersistentPath", GetPersistentPath),
			new LuaMethod ("LoadResource", LoadResource),
			new LuaMethod ("LoadMainAssetBundle", LoadMainAssetBundle),
			new LuaMethod ("LoadFxAssetBundle", LoadFxAssetBundle),
			new LuaMethod ("LoadAudioClip", LoadAudioClip),
			new LuaMethod ("LoadAllAssetBundle", LoadAllAssetBundle),
			new LuaMethod ("LoadAllAssetBundleWithDeps", LoadAllAssetBundleWithDeps),
			new LuaMethod ("LoadMainAssetBundleWithDeps", LoadMainAssetBundleWithDeps),
			new LuaMethod ("New", _CreateMELVERIX_QResourceManager),
			new LuaMethod ("GetClassType", GetClassType),
			new LuaMethod ("__eq", Lua_Eq),
		};

		// Each field pairs a getter with a setter. A null setter, as for strCurrentTime, gives Lua
		// no callback for assigning that member.
		LuaField[] fields = new LuaField[] {
			new LuaField ("Instance", get_Instance, set_Instance),
			new LuaField ("currentVersion", get_currentVersion, set_currentVersion),
			new LuaField ("StreamAssetsPath", get_StreamAssetsPath, set_StreamAssetsPath),
			new LuaField ("PersistentPath", get_PersistentPath, set_PersistentPath),
			new LuaField ("strCurrentTime", get_strCurrentTime, null),
		};

		// The last argument names QBaseController as the base type recorded for this library.
		LuaScriptMgr.RegisterLib (L, "MELVERIX.QResourceManager", typeof(MELVERIX.QResourceManager), methods, fields, typeof(MELVERIX.QBaseController));
	}

	/// <summary>
	/// Always raises a Lua error, so scripts get a manager from Instance rather than from New.
	/// </summary>
	[MonoPInvokeCallbackAttribute (typeof(LuaCSFunction))]
	static int _CreateMELVERIX_QResourceManager (IntPtr L)
	{
		LuaDLL.luaL_error (L, "MELVERIX.QResourceManager class does not have a constructor function");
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
		LuaScriptMgr.Push (L, MELVERIX.QResourceManager.Instance);
		return 1;
	}

	/// <summary>
	/// Instance field: the target comes from slot 1. When that gives null, the Lua type of the slot
	/// picks the error message: a table is reported as an unknown member name, and any other value
	/// as indexing a nil value.
	/// </summary>
	[MonoPInvokeCallbackAttribute (typeof(LuaCSFunction))]
	static int get_currentVersion (IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject (L, 1);
		MELVERIX.QResourceManager obj = (MELVERIX.QResourceManager)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type (L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error (L, "unknown member name currentVersion");
			}
else {
				LuaDLL.luaL_error (L, "attempt to index currentVersion on a nil value");
			}
		}

		// The ResourceVersion goes back through PushObject, whereas the string and static fields
		// use Push.
		LuaScriptMgr.PushObject (L, obj.currentVersion);
		return 1;
	}

	[MonoPInvokeCallbackAttribute (typeof(LuaCSFunction))]
	static int get_StreamAssetsPath (IntPtr L)
	{
		LuaScriptMgr.Push (L, MELVERIX.QResourceManager.StreamAssetsPath);
		return 1;
	}

	[MonoPInvokeCallbackAttribute (typeof(LuaCSFunction))]
	static int get_PersistentPath (IntPtr L)
	{
		LuaScriptMgr.Push (L, MELVERIX.QResourceManager.PersistentPath);
		return 1;
	}

	/// <summary>
	/// Read-only instance field with the same null handling as get_currentVersion.
	/// </summary>
	[MonoPInvokeCallbackAttribute (typeof(LuaCSFunction))]
	static int get_strCurrentTime (IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject (L, 1);
		MELVERIX.QResourceManager obj = (MELVERIX.QResourceManager)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type (L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error (L, "unknown member name strCurrentTime");
			}
else {
				LuaDLL.luaL_error (L, "attempt to index strCurrentTime on a nil value");
			}
		}

		LuaScriptMgr.Push (L, obj.strCurrentTime);
		return 1;
	}

	/// <summary>
	/// Slot 3 holds the assigned value, converted as a Unity object of type QResourceManager. This
	/// static setter doesn't read slots 1 or 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute (typeof(LuaCSFunction))]
	static int set_Instance (IntPtr L)
	{
		MELVERIX.QResourceManager.Instance = (MELVERIX.QResourceManager)LuaScriptMgr.GetUnityObject (L, 3, typeof(MELVERIX.QResourceManager));
		return 0;
	}

	[MonoPInvokeCallbackAttribute (typeof(LuaCSFunction))]
	static int set_currentVersion (IntPtr L)
	{
		object o = LuaScriptMgr.GetLuaObject (L, 1);
		MELVERIX.QResourceManager obj = (MELVERIX.QResourceManager)o;

		if (obj == null) {
			LuaTypes types = LuaDLL.lua_type (L, 1);

			if (types == LuaTypes.LUA_TTABLE) {
				LuaDLL.luaL_error (L, "unknown member name currentVersion");
			}
else {
				LuaDLL.luaL_error (L, "attempt to index currentVersion on a nil value");
			}
		}

		// The new ResourceVersion is taken from slot 3, as in set_Instance, after the target was
		// read from slot 1.
		obj.currentVersion = (MELVERIX.ResourceVersion)LuaScriptMgr.GetNetObject (L, 3, typeof(MELVERIX.ResourceVersion));
		return 0;
	}

	/// <summary>
	/// Same slot 3 rule as set_Instance, with the value read through GetString.
	/// </summary>
	[MonoPInvokeCallbackAttribute (typeof(LuaCSFunction))]
	static int set_StreamAssetsPath (IntPtr L)
	{
		MELVERIX.QResourceManager.StreamAssetsPath = LuaScriptMgr.GetString (L, 3);
		return 0;
	}

	[MonoPInvokeCallbackAttribute (typeof(LuaCSFunction))]
	static int set_PersistentPath (IntPtr L)
	{
		MELVERIX.QResourceManager.PersistentPath = LuaScriptMgr.GetString (L, 3);
		return 0;
	}

	/// <summary>
	/// The Lua call shape is mgr:Unload(name, bundleType, flag), which is four stack values
	/// counting self. The fourth C# argument is always passed as false, so Lua can't set it.
	/// </summary>
	[MonoPInvokeCallbackAttribute (typeof(LuaCSFunction))]
	static int Unload (IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount (L, 4);
		MELVERIX.QResourceManager obj = (MELVERIX.QResourceManager)LuaScriptMgr.GetUnityObjectSelf (L, 1, "MELVERIX.QResourceManager");
		string arg0 = LuaScriptMgr.GetLuaString (L, 2);
		MELVERIX.QAssetBundleType arg1 = (MELVERIX.QAssetBundleType)LuaScriptMgr.GetNetObject (L, 3, typeof(MELVERIX.QAssetBundleType));
		bool arg2 = LuaScriptMgr.GetBoolean (L, 4);
		obj.Unload (arg0, arg1, arg2, false);
		return 0;
	}

	/// <summary>
	/// Same argument layout as Unload, and the fourth C# argument is again fixed to false.
	/// </summary>
	[MonoPInvokeCallbackAttribute (typeof(LuaCSFunction))]
	static int UnloadWithDeps (IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount (L, 4);
		MELVERIX.QResourceManager obj = (MELVERIX.QResourceManager)LuaScriptMgr.GetUnityObjectSelf (L, 1, "MELVERIX.QResourceManager");
		string arg0 = LuaScriptMgr.GetLuaString (L, 2);
		MELVERIX.QAssetBundleType arg1 = (MELVERIX.QAssetBundleType)LuaScriptMgr.GetNetObject (L, 3, typeof(MELVERIX.QAssetBundleType));
		bool arg2 = LuaScriptMgr.GetBoolean (L, 4);
		obj.UnloadWithDeps (arg0, arg1, arg2, false);
		return 0;
	}

	/// <summary>
	/// Takes only self, so mgr:UnloadAll() passes the count check of 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute (typeof(LuaCSFunction))]
	static int UnloadAll (IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount (L, 1);
		MELVERIX.QResourceManager obj = (MELVERIX.QResourceManager)LuaScriptMgr.GetUnityObjectSelf (L, 1, "MELVERIX.QResourceManager");
		obj.UnloadAll ();
		return 0;
	}

	/// <summary>
	/// Static, called with no arguments, which is why the expected count is 0. Unlike the
	/// StreamAssetsPath field getter, this calls the static GetStreamAssetsPath method.
	/// </summary>
	[MonoPInvokeCallbackAttribute (typeof(LuaCSFunction))]
	static int GetStreamAssetsPath (IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount (L, 0);
		string o = MELVERIX.QResourceManager.GetStreamAssetsPath ();
		LuaScriptMgr.Push (L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute (typeof(LuaCSFunction))]
	static int GetPersistentPath (IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount (L, 0);
		string o = MELVERIX.QResourceManager.GetPersistentPath ();
		LuaScriptMgr.Push (L, o);
		return 1;
	}

	/// <summary>
	/// Static, so the single name sits in slot 1 instead of slot 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute (typeof(LuaCSFunction))]
	static int LoadResource (IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount (L, 1);
		string arg0 = LuaScriptMgr.GetLuaString (L, 1);
		UnityEngine.GameObject o = MELVERIX.QResourceManager.LoadResource (arg0);
		LuaScriptMgr.Push (L, o);
		return 1;
	}

	/// <summary>
	/// Count 3 is self, the bundle name and a QAssetBundleType value fetched as a .NET object from
	/// slot 3.
	/// </summary>
	[MonoPInvokeCallbackAttribute (typeof(LuaCSFunction))]
	static int LoadMainAssetBundle (IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount (L, 3);
		MELVERIX.QResourceManager obj = (MELVERIX.QResourceManager)LuaScriptMgr.GetUnityObjectSelf (L, 1, "MELVERIX.QResourceManager");
		string arg0 = LuaScriptMgr.GetLuaString (L, 2);
		MELVERIX.QAssetBundleType arg1 = (MELVERIX.QAssetBundleType)LuaScriptMgr.GetNetObject (L, 3, typeof(MELVERIX.QAssetBundleType));
		UnityEngine.GameObject o = obj.LoadMainAssetBundle (arg0, arg1);
		LuaScriptMgr.Push (L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute (typeof(LuaCSFunction))]
	static int LoadFxAssetBundle (IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount (L, 3);
		MELVERIX.QResourceManager obj = (MELVERIX.QResourceManager)LuaScriptMgr.GetUnityObjectSelf (L, 1, "MELVERIX.QResourceManager");
		string arg0 = LuaScriptMgr.GetLuaString (L, 2);
		// The Lua number is cast to int, which truncates toward zero: 2.7 becomes 2 and -1.5
		// becomes -1.
		int arg1 = (int)LuaScriptMgr.GetNumber (L, 3);
		UnityEngine.GameObject o = obj.LoadFxAssetBundle (arg0, arg1);
		LuaScriptMgr.Push (L, o);
		return 1;
	}

	/// <summary>
	/// Static like LoadResource, but it returns an AudioClip rather than a GameObject.
	/// </summary>
	[MonoPInvokeCallbackAttribute (typeof(LuaCSFunction))]
	static int LoadAudioClip (IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount (L, 1);
		string arg0 = LuaScriptMgr.GetLuaString (L, 1);
		UnityEngine.AudioClip o = MELVERIX.QResourceManager.LoadAudioClip (arg0);
		LuaScriptMgr.Push (L, o);
		return 1;
	}

	/// <summary>
	/// Returns the AssetBundle itself rather than a GameObject. The WithDeps variant below takes
	/// the same three stack values.
	/// </summary>
	[MonoPInvokeCallbackAttribute (typeof(LuaCSFunction))]
	static int LoadAllAssetBundle (IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount (L, 3);
		MELVERIX.QResourceManager obj = (MELVERIX.QResourceManager)LuaScriptMgr.GetUnityObjectSelf (L, 1, "MELVERIX.QResourceManager");
		string arg0 = LuaScriptMgr.GetLuaString (L, 2);
		MELVERIX.QAssetBundleType arg1 = (MELVERIX.QAssetBundleType)LuaScriptMgr.GetNetObject (L, 3, typeof(MELVERIX.QAssetBundleType));
		UnityEngine.AssetBundle o = obj.LoadAllAssetBundle (arg0, arg1);
		LuaScriptMgr.Push (L, o);
		return 1;
	}

	[MonoPInvokeCallbackAttribute (typeof(LuaCSFunction))]
	static int LoadAllAssetBundleWithDeps (IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount (L, 3);
		MELVERIX.QResourceManager obj = (MELVERIX.QResourceManager)LuaScriptMgr.GetUnityObjectSelf (L, 1, "MELVERIX.QResourceManager");
		string arg0 = LuaScriptMgr.GetLuaString (L, 2);
		MELVERIX.QAssetBundleType arg1 = (MELVERIX.QAssetBundleType)LuaScriptMgr.GetNetObject (L, 3, typeof(MELVERIX.QAssetBundleType));
		UnityEngine.AssetBundle o = obj.LoadAllAssetBundleWithDeps (arg0, arg1);
		LuaScriptMgr.Push (L, o);
		return 1;
	}

	/// <summary>
	/// Same arguments as LoadMainAssetBundle, routed to the WithDeps method.
	/// </summary>
	[MonoPInvokeCallbackAttribute (typeof(LuaCSFunction))]
	static int LoadMainAssetBundleWithDeps (IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount (L, 3);
		MELVERIX.QResourceManager obj = (MELVERIX.QResourceManager)LuaScriptMgr.GetUnityObjectSelf (L, 1, "MELVERIX.QResourceManager");
		string arg0 = LuaScriptMgr.GetLuaString (L, 2);
		MELVERIX.QAssetBundleType arg1 = (MELVERIX.QAssetBundleType)LuaScriptMgr.GetNetObject (L, 3, typeof(MELVERIX.QAssetBundleType));
		UnityEngine.GameObject o = obj.LoadMainAssetBundleWithDeps (arg0, arg1);
		LuaScriptMgr.Push (L, o);
		return 1;
	}

	/// <summary>
	/// Both operands are cast with as, so a value that isn't a UnityEngine.Object becomes null. The
	/// comparison then uses UnityEngine.Object's == operator, so, for example, two such non-Unity
	/// values compare true.
	/// </summary>
	[MonoPInvokeCallbackAttribute (typeof(LuaCSFunction))]
	static int Lua_Eq (IntPtr L)
	{
		LuaScriptMgr.CheckArgsCount (L, 2);
		UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject (L, 1) as UnityEngine.Object;
		UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject (L, 2) as UnityEngine.Object;
		bool o = obj1 == obj2;
		LuaScriptMgr.Push (L, o);
		return 1;
	}
}
}
