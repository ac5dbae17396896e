/*
 * Makes the sound manager reachable from Lua scripts: Register builds a method table and a field
 * table of static callbacks and hands both to LuaScriptMgr.RegisterLib. Each callback reads its
 * arguments from the Lua stack of L, calls the matching member on a QSoundManager, pushes any
 * result and returns how many values it pushed. Instance methods take their receiver from stack
 * slot 1, so Lua calls them with colon syntax, for example mgr:StopSfx(3). Field getters read the
 * object from slot 1, and setters also read the new value from slot 3. The manager is always
 * reached through the static Instance field, because New only raises an error.
 */
using System;
using LuaInterface;
using UnityEngine;
using MELVERIX;

namespace LuaInterface
{
	/// <summary>
	/// Exposes QSoundManager to Lua as the library "MELVERIX.QSoundManager", with QBaseController
	/// registered as its base type.
	/// </summary>
	public class MELVERIX_QSoundManagerWrap
	{
		public MELVERIX_QSoundManagerWrap()
		{
		}

		/// <summary>
		/// Cached once and handed back unchanged by every GetClassType call.
		/// </summary>
		static System.Type classType = typeof(MELVERIX.QSoundManager);

		public static void Register(System.IntPtr L)
		{
			// The "__eq" entry routes Lua's == operator on these objects to Lua_Eq instead of
			// Lua's default identity test.
			LuaMethod[] regs = new LuaMethod[]{
				new LuaMethod("getBgmusicAudioSource", new LuaCSFunction(getBgmusicAudioSource)),
				new LuaMethod("StopSfx", new LuaCSFunction(StopSfx)),
				new LuaMethod("PlaySfx", new LuaCSFunction(PlaySfx)),
				new LuaMethod("New", new LuaCSFunction(_CreateMELVERIX_QSoundManager)),
				new LuaMethod("GetClassType", new LuaCSFunction(GetClassType)),
				new LuaMethod("__eq", new LuaCSFunction(Lua_Eq)),
			};

			// Each field pairs a getter with a setter; Instance is static, while the other five
			// read and write the object found in slot 1.
			LuaField[] fields = new LuaField[]{
				new LuaField("Instance", new LuaCSFunction(get_Instance), new LuaCSFunction(set_Instance)),
				new LuaField("IsSoundOn", new LuaCSFunction(get_IsSoundOn), new LuaCSFunction(set_IsSoundOn)),
				new LuaField("IsBgmOn", new LuaCSFunction(get_IsBgmOn), new LuaCSFunction(set_IsBgmOn)),
				new LuaField("IsSfxOn", new LuaCSFunction(get_IsSfxOn), new LuaCSFunction(set_IsSfxOn)),
				new LuaField("BgmVolumePercent", new LuaCSFunction(get_BgmVolumePercent), new LuaCSFunction(set_BgmVolumePercent)),
				new LuaField("SfxVolumePercent", new LuaCSFunction(get_SfxVolumePercent), new LuaCSFunction(set_SfxVolumePercent)),
			};

			LuaScriptMgr.RegisterLib(L, "MELVERIX.QSoundManager", typeof(MELVERIX.QSoundManager), regs, fields, typeof(MELVERIX.QBaseController));
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int _CreateMELVERIX_QSoundManager(IntPtr L)
		{
			// Lua cannot create a manager, so scripts must use the existing one from Instance.
			LuaDLL.luaL_error(L, "MELVERIX.QSoundManager class does not have a constructor function");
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
			// Static, so nothing is read from the stack and any arguments are ignored.
			LuaScriptMgr.Push(L, MELVERIX.QSoundManager.Instance);
			return 1;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int get_IsSoundOn(IntPtr L)
		{
			// A null from slot 1 passes the cast and is handled below; a non-null object of
			// another C# type makes the cast throw InvalidCastException instead.
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			MELVERIX.QSoundManager obj = (MELVERIX.QSoundManager)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				// A table in slot 1 means a plain Lua table was indexed with this name, so the
				// error names an unknown member; any other value is reported as indexing nil.
				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name IsSoundOn");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index IsSoundOn on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.IsSoundOn);
			return 1;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int get_IsBgmOn(IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			MELVERIX.QSoundManager obj = (MELVERIX.QSoundManager)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name IsBgmOn");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index IsBgmOn on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.IsBgmOn);
			return 1;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int get_IsSfxOn(IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			MELVERIX.QSoundManager obj = (MELVERIX.QSoundManager)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name IsSfxOn");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index IsSfxOn on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.IsSfxOn);
			return 1;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int get_BgmVolumePercent(IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			MELVERIX.QSoundManager obj = (MELVERIX.QSoundManager)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name BgmVolumePercent");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index BgmVolumePercent on a nil value");
				}
			}

			// The stored float is pushed as it is, with no scaling, so 75 stays 75 in Lua.
			LuaScriptMgr.Push(L, obj.BgmVolumePercent);
			return 1;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int get_SfxVolumePercent(IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			MELVERIX.QSoundManager obj = (MELVERIX.QSoundManager)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name SfxVolumePercent");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index SfxVolumePercent on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.SfxVolumePercent);
			return 1;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int set_Instance(IntPtr L)
		{
			// Slot 1 is never checked because the field is static; the object taken from slot 3
			// replaces the one shared instance for every later reader of Instance.
			MELVERIX.QSoundManager.Instance = (MELVERIX.QSoundManager)LuaScriptMgr.GetUnityObject(L, 3, typeof(MELVERIX.QSoundManager));
			return 0;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int set_IsSoundOn(IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			MELVERIX.QSoundManager obj = (MELVERIX.QSoundManager)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name IsSoundOn");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index IsSoundOn on a nil value");
				}
			}

			// The value comes from slot 3, with slot 1 holding the object.
			obj.IsSoundOn = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int set_IsBgmOn(IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			MELVERIX.QSoundManager obj = (MELVERIX.QSoundManager)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name IsBgmOn");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index IsBgmOn on a nil value");
				}
			}

			obj.IsBgmOn = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int set_IsSfxOn(IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			MELVERIX.QSoundManager obj = (MELVERIX.QSoundManager)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name IsSfxOn");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index IsSfxOn on a nil value");
				}
			}

			obj.IsSfxOn = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int set_BgmVolumePercent(IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			MELVERIX.QSoundManager obj = (MELVERIX.QSoundManager)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name BgmVolumePercent");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index BgmVolumePercent on a nil value");
				}
			}

			// The Lua number is narrowed to float and stored without clamping, so 150 is kept as
			// 150f.
			obj.BgmVolumePercent = (float)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int set_SfxVolumePercent(IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			MELVERIX.QSoundManager obj = (MELVERIX.QSoundManager)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name SfxVolumePercent");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index SfxVolumePercent on a nil value");
				}
			}

			obj.SfxVolumePercent = (float)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int getBgmusicAudioSource(IntPtr L)
		{
			// Exactly one argument, the receiver, is accepted; Lua passes it automatically with
			// mgr:getBgmusicAudioSource().
			LuaScriptMgr.CheckArgsCount(L, 1);
			MELVERIX.QSoundManager obj = (MELVERIX.QSoundManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "MELVERIX.QSoundManager");
			UnityEngine.AudioSource o = obj.getBgmusicAudioSource();
			LuaScriptMgr.Push(L, o);
			return 1;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int StopSfx(IntPtr L)
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			MELVERIX.QSoundManager obj = (MELVERIX.QSoundManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "MELVERIX.QSoundManager");
			// The double-to-int cast truncates toward zero: 2.9 becomes 2 and -1.5 becomes -1.
			int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
			obj.StopSfx(arg0);
			return 0;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int PlaySfx(IntPtr L)
		{
			// The count includes the receiver, so mgr:PlaySfx(7) gives 2 and mgr:PlaySfx(7, 0.5)
			// gives 3.
			int count = LuaDLL.lua_gettop(L);

			// Branches are picked by count and then by CheckTypes on every slot, so each branch
			// calls the C# overload that has the same number of parameters.
			if (count == 2 && LuaScriptMgr.CheckTypes(L, 1, typeof(MELVERIX.QSoundManager), typeof(int)))
			{
				MELVERIX.QSoundManager obj = (MELVERIX.QSoundManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "MELVERIX.QSoundManager");
				int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
				obj.PlaySfx(arg0);
				return 0;
			}
			else if (count == 3 && LuaScriptMgr.CheckTypes(L, 1, typeof(MELVERIX.QSoundManager), typeof(int), typeof(float)))
			{
				MELVERIX.QSoundManager obj = (MELVERIX.QSoundManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "MELVERIX.QSoundManager");
				int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
				// The third value is narrowed to float; for example 0.25 stays 0.25f.
				float arg1 = (float)LuaScriptMgr.GetNumber(L, 3);
				obj.PlaySfx(arg0, arg1);
				return 0;
			}
			else if (count == 4 && LuaScriptMgr.CheckTypes(L, 1, typeof(MELVERIX.QSoundManager), typeof(int), typeof(float), typeof(bool)))
			{
				MELVERIX.QSoundManager obj = (MELVERIX.QSoundManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "MELVERIX.QSoundManager");
				int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
				float arg1 = (float)LuaScriptMgr.GetNumber(L, 3);
				// From here the branches add bool parameters one at a time, so the fourth slot
				// must hold a boolean for this branch to match.
				bool arg2 = LuaScriptMgr.GetBoolean(L, 4);
				obj.PlaySfx(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 5 && LuaScriptMgr.CheckTypes(L, 1, typeof(MELVERIX.QSoundManager), typeof(int), typeof(float), typeof(bool), typeof(bool)))
			{
				MELVERIX.QSoundManager obj = (MELVERIX.QSoundManager)LuaScriptMgr.GetUnityObjectSelf(L, 1, "MELVERIX.QSoundManager");
				int arg0 = (int)LuaScriptMgr.GetNumber(L, 2);
				float arg1 = (float)LuaScriptMgr.GetNumber(L, 3);
				bool arg2 = LuaScriptMgr.GetBoolean(L, 4);
				bool arg3 = LuaScriptMgr.GetBoolean(L, 5);
				obj.PlaySfx(arg0, arg1, arg2, arg3);
				return 0;
			}

			// Any other argument count or type mix raises a Lua error, and nothing plays.
			LuaDLL.luaL_error(L, "invalid arguments to method: MELVERIX.QSoundManager.PlaySfx");
			return 0;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int Lua_Eq(IntPtr L)
		{
			// Both operands are required, and Lua supplies them for a == b.
			LuaScriptMgr.CheckArgsCount(L, 2);
			UnityEngine.Object obj1 = LuaScriptMgr.GetLuaObject(L, 1) as UnityEngine.Object;
			UnityEngine.Object obj2 = LuaScriptMgr.GetLuaObject(L, 2) as UnityEngine.Object;
			// UnityEngine.Object's overloaded == treats a destroyed object as equal to null, and
			// any value that is not a Unity object becomes null through as, so two such values
			// compare equal.
			bool o = obj1 == obj2;
			LuaScriptMgr.Push(L, o);
			return 1;
		}
	}
}
