/*
 * Exposes MELVERIX.QGuildFightData, a plain C# data object registered under MELVERIX.QBaseData, to
 * Lua. Scripts reach the shared object through the read-only static Instance field or build
 * another with New. They can then read and write six state fields: the booleans IsHost, ClickExit
 * and IsOpen, and the integers GuildFightState, WinGuildId and MyGuildGroup. Each field accessor
 * takes the object from slot 1, raises a Lua error when it is missing and, on writes, converts
 * slot 3 to the field's type. GetRivalInfoTypeByPeriod is the single method and returns an int
 * from the data class.
 */
namespace LuaInterface
{
	using System;
	using UnityEngine;

	public class MELVERIX_QGuildFightDataWrap
	{
		public MELVERIX_QGuildFightDataWrap()
		{
		}

		private static Type classType = typeof(MELVERIX.QGuildFightData);

		public static void Register(IntPtr L)
		{
			// Only one domain method is exposed; New and GetClassType follow the same pattern as
			// the other bindings.
			LuaMethod[] regs = new LuaMethod[]
			{
				new LuaMethod("GetRivalInfoTypeByPeriod", GetRivalInfoTypeByPeriod),
				new LuaMethod("New", _CreateMELVERIX_QGuildFightData),
				new LuaMethod("GetClassType", GetClassType)
			};
			// Instance is registered with a null setter, which makes it read-only from Lua; the
			// other six fields have both accessors.
			LuaField[] fields = new LuaField[]
			{
				new LuaField("IsHost", get_IsHost, set_IsHost),
				new LuaField("GuildFightState", get_GuildFightState, set_GuildFightState),
				new LuaField("WinGuildId", get_WinGuildId, set_WinGuildId),
				new LuaField("MyGuildGroup", get_MyGuildGroup, set_MyGuildGroup),
				new LuaField("ClickExit", get_ClickExit, set_ClickExit),
				new LuaField("Instance", get_Instance, null),
				new LuaField("IsOpen", get_IsOpen, set_IsOpen)
			};

			// QBaseData is given as the base so members registered for it also resolve on
			// QGuildFightData objects.
			LuaScriptMgr.RegisterLib(L, "MELVERIX.QGuildFightData", typeof(MELVERIX.QGuildFightData), regs, fields, typeof(MELVERIX.QBaseData));
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int _CreateMELVERIX_QGuildFightData(IntPtr L)
		{
			// Exactly zero arguments constructs a new QGuildFightData; any other count falls
			// through to the error.
			int count = LuaDLL.lua_gettop(L);
			if (count == 0)
			{
				MELVERIX.QGuildFightData obj = new MELVERIX.QGuildFightData();
				LuaScriptMgr.PushObject(L, obj);
				return 1;
			}
			LuaDLL.luaL_error(L, "invalid arguments to method: MELVERIX.QGuildFightData.New");
			return 0;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int GetClassType(IntPtr L)
		{
			LuaScriptMgr.Push(L, classType);
			return 1;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int get_IsHost(IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			// This is a direct cast, so a C# object of another type in slot 1 throws
			// InvalidCastException before the null test runs.
			MELVERIX.QGuildFightData obj = (MELVERIX.QGuildFightData)o;
			// null == obj is a plain reference test because this class is not treated as a
			// UnityEngine.Object; a table in slot 1 gets the unknown-member message and any other
			// value gets the nil-index message.
			if (null == obj)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name IsHost");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index IsHost on a nil value");
				}
			}

			// IsHost is pushed to Lua as a boolean.
			LuaScriptMgr.Push(L, obj.IsHost);
			return 1;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int get_GuildFightState(IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			MELVERIX.QGuildFightData obj = (MELVERIX.QGuildFightData)o;
			if (null == obj)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name GuildFightState");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index GuildFightState on a nil value");
				}
			}

			// GuildFightState is an integer code, pushed to Lua as a number.
			LuaScriptMgr.Push(L, obj.GuildFightState);
			return 1;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int get_WinGuildId(IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			MELVERIX.QGuildFightData obj = (MELVERIX.QGuildFightData)o;
			if (null == obj)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name WinGuildId");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index WinGuildId on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.WinGuildId);
			return 1;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int get_MyGuildGroup(IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			MELVERIX.QGuildFightData obj = (MELVERIX.QGuildFightData)o;
			if (null == obj)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name MyGuildGroup");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index MyGuildGroup on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.MyGuildGroup);
			return 1;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int get_ClickExit(IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			MELVERIX.QGuildFightData obj = (MELVERIX.QGuildFightData)o;
			if (null == obj)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name ClickExit");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index ClickExit on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.ClickExit);
			return 1;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int get_Instance(IntPtr L)
		{
			// Slot 1 is ignored, so the result is the same whatever value the lookup came through;
			// it pushes whatever the static Instance holds at that moment.
			LuaScriptMgr.PushObject(L, MELVERIX.QGuildFightData.Instance);
			return 1;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int get_IsOpen(IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			MELVERIX.QGuildFightData obj = (MELVERIX.QGuildFightData)o;
			if (null == obj)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name IsOpen");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index IsOpen on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.IsOpen);
			return 1;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int set_IsHost(IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			MELVERIX.QGuildFightData obj = (MELVERIX.QGuildFightData)o;
			if (null == obj)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name IsHost");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index IsHost on a nil value");
				}
			}

			// Slot 3 carries the assigned value, following Lua's object, key, value order for
			// writes.
			obj.IsHost = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int set_GuildFightState(IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			MELVERIX.QGuildFightData obj = (MELVERIX.QGuildFightData)o;
			if (null == obj)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name GuildFightState");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index GuildFightState on a nil value");
				}
			}

			// The number is truncated to int, so assigning 2.5 stores 2.
			obj.GuildFightState = (int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int set_WinGuildId(IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			MELVERIX.QGuildFightData obj = (MELVERIX.QGuildFightData)o;
			if (null == obj)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name WinGuildId");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index WinGuildId on a nil value");
				}
			}

			// WinGuildId is stored after the same int truncation as GuildFightState.
			obj.WinGuildId = (int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int set_MyGuildGroup(IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			MELVERIX.QGuildFightData obj = (MELVERIX.QGuildFightData)o;
			if (null == obj)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name MyGuildGroup");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index MyGuildGroup on a nil value");
				}
			}

			// MyGuildGroup also passes through the (int) cast, dropping any fraction.
			obj.MyGuildGroup = (int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int set_ClickExit(IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			MELVERIX.QGuildFightData obj = (MELVERIX.QGuildFightData)o;
			if (null == obj)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name ClickExit");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index ClickExit on a nil value");
				}
			}

			// ClickExit takes the boolean read from slot 3.
			obj.ClickExit = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int set_IsOpen(IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			MELVERIX.QGuildFightData obj = (MELVERIX.QGuildFightData)o;
			if (null == obj)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name IsOpen");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index IsOpen on a nil value");
				}
			}

			// IsOpen is written the same way as IsHost and ClickExit.
			obj.IsOpen = LuaScriptMgr.GetBoolean(L, 3);
			return 0;
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		static int GetRivalInfoTypeByPeriod(IntPtr L)
		{
			// Only the object itself is expected; it is fetched with GetNetObjectSelf rather than
			// the Unity variant because QGuildFightData is a plain object.
			LuaScriptMgr.CheckArgsCount(L, 1);
			MELVERIX.QGuildFightData obj = (MELVERIX.QGuildFightData)LuaScriptMgr.GetNetObjectSelf(L, 1, "MELVERIX.QGuildFightData");
			int ret = obj.GetRivalInfoTypeByPeriod();
			// The int result is pushed as one Lua number.
			LuaScriptMgr.Push(L, ret);
			return 1;
		}
	}
}
