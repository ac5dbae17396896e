/*
 * Gives Lua scripts read and write access to the login fields of MELVERIX.QLoginData and lets them
 * call its login and enter-game methods. Register builds the method and field tables and passes
 * them to LuaScriptMgr.RegisterLib. Each field access then runs a get_ or set_ callback, which
 * takes the target object from stack slot 1 and raises a Lua error when it is missing. Instance
 * differs: it has no setter and reads a static value instead of slot 1. The method callbacks check
 * the argument count, fetch the object with GetNetObjectSelf and push no results.
 */
namespace LuaInterface
{
	using System;
	using LuaAPI = LuaInterface.LuaDLL;

	/// <summary>
	/// Exposes MELVERIX.QLoginData to Lua with fields read and written through the callbacks below;
	/// methods take the object as argument 1, so scripts must call them with a colon.
	/// </summary>
	public class MELVERIX_QLoginDataWrap
	{
		public MELVERIX_QLoginDataWrap()
		{
		}

		static Type classType = typeof(MELVERIX.QLoginData);

		public static void Register(System.IntPtr L)
		{
			LuaMethod[] regs = new LuaMethod[]
			{
				new LuaMethod("RequestLoginLs", RequestLoginLs),
				new LuaMethod("RequestLoginGs", RequestLoginGs),
				new LuaMethod("ConnectLoginServer", ConnectLoginServer),
				new LuaMethod("RequestEnterGame", RequestEnterGame),
				new LuaMethod("EnterGame", EnterGame),
				new LuaMethod("New", _CreateMELVERIX_QLoginData),
				new LuaMethod("GetClassType", GetClassType),
			};

			// Each entry pairs a name with its getter and setter; Instance passes null as its
			// setter, so only get_Instance is wired for it.
			LuaField[] fields = new LuaField[]
			{
				new LuaField("accountId", get_accountId, set_accountId),
				new LuaField("playerId", get_playerId, set_playerId),
				new LuaField("identifyingCode", get_identifyingCode, set_identifyingCode),
				new LuaField("GameId", get_GameId, set_GameId),
				new LuaField("IsTourist", get_IsTourist, set_IsTourist),
				new LuaField("Token", get_Token, set_Token),
				new LuaField("Instance", get_Instance, null),
				new LuaField("SelectedServer", get_SelectedServer, set_SelectedServer),
			};

			// Registered with MELVERIX.QBaseData as base, so members not listed here are looked up on
			// the base class wrapper.
			LuaScriptMgr.RegisterLib(L, "MELVERIX.QLoginData", typeof(MELVERIX.QLoginData), regs, fields, typeof(MELVERIX.QBaseData));
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		private static int _CreateMELVERIX_QLoginData(System.IntPtr L)
		{
			int count = LuaAPI.lua_gettop(L);

			// Any argument on the stack counts as a misuse; only New() with an empty stack creates
			// a fresh QLoginData.
			if (count == 0)
			{
				MELVERIX.QLoginData obj = new MELVERIX.QLoginData();
				// PushObject hands the new object to Lua, where its fields are read and written
				// through the callbacks registered above.
				LuaScriptMgr.PushObject(L, obj);
				return 1;
			}
			else
			{
				LuaAPI.luaL_error(L, "invalid arguments to method: MELVERIX.QLoginData.New");
			}

			return 0;
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int GetClassType(System.IntPtr L)
		{
			LuaScriptMgr.Push(L, classType);
			return 1;
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int get_accountId(System.IntPtr L)
		{
			// Slot 1 holds the object being indexed. The cast lets null through, so the null check
			// below catches a missing object, while a non-null value of another type makes the
			// cast throw InvalidCastException.
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			MELVERIX.QLoginData obj = (MELVERIX.QLoginData)o;

			if (obj == null)
			{
				// The message depends on what slot 1 holds: a plain Lua table gives unknown member
				// name accountId, and anything else, nil included, gives the attempt to index
				// message.
				LuaTypes types = LuaAPI.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaAPI.luaL_error(L, "unknown member name accountId");
				}
				else
				{
					LuaAPI.luaL_error(L, "attempt to index accountId on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.accountId);
			return 1;
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int get_playerId(System.IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			MELVERIX.QLoginData obj = (MELVERIX.QLoginData)o;

			if (obj == null)
			{
				LuaTypes types = LuaAPI.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaAPI.luaL_error(L, "unknown member name playerId");
				}
				else
				{
					LuaAPI.luaL_error(L, "attempt to index playerId on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.playerId);
			return 1;
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int get_identifyingCode(System.IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			MELVERIX.QLoginData obj = (MELVERIX.QLoginData)o;

			if (obj == null)
			{
				LuaTypes types = LuaAPI.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaAPI.luaL_error(L, "unknown member name identifyingCode");
				}
				else
				{
					LuaAPI.luaL_error(L, "attempt to index identifyingCode on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.identifyingCode);
			return 1;
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int get_GameId(System.IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			MELVERIX.QLoginData obj = (MELVERIX.QLoginData)o;

			if (obj == null)
			{
				LuaTypes types = LuaAPI.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaAPI.luaL_error(L, "unknown member name GameId");
				}
				else
				{
					LuaAPI.luaL_error(L, "attempt to index GameId on a nil value");
				}
			}

			LuaScriptMgr.Push(L, obj.GameId);
			return 1;
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int get_IsTourist(System.IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			MELVERIX.QLoginData obj = (MELVERIX.QLoginData)o;

			if (obj == null)
			{
				LuaTypes types = LuaAPI.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaAPI.luaL_error(L, "unknown member name IsTourist");
				}
				else
				{
					LuaAPI.luaL_error(L, "attempt to index IsTourist on a nil value");
				}
			}

			// IsTourist is pushed with Push, and set_IsTourist fills it from a string, so scripts
			// read it as a string rather than as a boolean.
			LuaScriptMgr.Push(L, obj.IsTourist);
			return 1;
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int get_Token(System.IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			MELVERIX.QLoginData obj = (MELVERIX.QLoginData)o;

			if (obj == null)
			{
				LuaTypes types = LuaAPI.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaAPI.luaL_error(L, "unknown member name Token");
				}
				else
				{
					LuaAPI.luaL_error(L, "attempt to index Token on a nil value");
				}
			}

			// Token is a string field, so it reaches Lua as a string.
			LuaScriptMgr.Push(L, obj.Token);
			return 1;
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int get_Instance(System.IntPtr L)
		{
			// Slot 1 is ignored and the static MELVERIX.QLoginData.Instance is pushed, so the
			// result is the same no matter which object the field is read through.
			LuaScriptMgr.PushObject(L, MELVERIX.QLoginData.Instance);
			return 1;
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int get_SelectedServer(System.IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			MELVERIX.QLoginData obj = (MELVERIX.QLoginData)o;

			if (obj == null)
			{
				LuaTypes types = LuaAPI.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaAPI.luaL_error(L, "unknown member name SelectedServer");
				}
				else
				{
					LuaAPI.luaL_error(L, "attempt to index SelectedServer on a nil value");
				}
			}

			// PushObject is used, as in New and get_Instance, because SelectedServer holds a
			// ServerListItem object rather than a number or string.
			LuaScriptMgr.PushObject(L, obj.SelectedServer);
			return 1;
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int set_accountId(System.IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			MELVERIX.QLoginData obj = (MELVERIX.QLoginData)o;

			if (obj == null)
			{
				LuaTypes types = LuaAPI.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaAPI.luaL_error(L, "unknown member name accountId");
				}
				else
				{
					LuaAPI.luaL_error(L, "attempt to index accountId on a nil value");
				}
			}

			// The new value is read from slot 3, not slot 2, and cast to int, which truncates
			// toward zero: assigning 12.8 stores 12.
			obj.accountId = (int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int set_playerId(System.IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			MELVERIX.QLoginData obj = (MELVERIX.QLoginData)o;

			if (obj == null)
			{
				LuaTypes types = LuaAPI.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaAPI.luaL_error(L, "unknown member name playerId");
				}
				else
				{
					LuaAPI.luaL_error(L, "attempt to index playerId on a nil value");
				}
			}

			obj.playerId = (int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int set_identifyingCode(System.IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			MELVERIX.QLoginData obj = (MELVERIX.QLoginData)o;

			if (obj == null)
			{
				LuaTypes types = LuaAPI.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaAPI.luaL_error(L, "unknown member name identifyingCode");
				}
				else
				{
					LuaAPI.luaL_error(L, "attempt to index identifyingCode on a nil value");
				}
			}

			// GetString reads slot 3 as a string; Token and IsTourist are set the same way.
			obj.identifyingCode = LuaScriptMgr.GetString(L, 3);
			return 0;
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int set_GameId(System.IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			MELVERIX.QLoginData obj = (MELVERIX.QLoginData)o;

			if (obj == null)
			{
				LuaTypes types = LuaAPI.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaAPI.luaL_error(L, "unknown member name GameId");
				}
				else
				{
					LuaAPI.luaL_error(L, "attempt to index GameId on a nil value");
				}
			}

			obj.GameId = (int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int set_IsTourist(System.IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			MELVERIX.QLoginData obj = (MELVERIX.QLoginData)o;

			if (obj == null)
			{
				LuaTypes types = LuaAPI.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaAPI.luaL_error(L, "unknown member name IsTourist");
				}
				else
				{
					LuaAPI.luaL_error(L, "attempt to index IsTourist on a nil value");
				}
			}

			// The value is taken with GetString, as for Token, so this field is written as a
			// string and not as a boolean.
			obj.IsTourist = LuaScriptMgr.GetString(L, 3);
			return 0;
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int set_Token(System.IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			MELVERIX.QLoginData obj = (MELVERIX.QLoginData)o;

			if (obj == null)
			{
				LuaTypes types = LuaAPI.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaAPI.luaL_error(L, "unknown member name Token");
				}
				else
				{
					LuaAPI.luaL_error(L, "attempt to index Token on a nil value");
				}
			}

			obj.Token = LuaScriptMgr.GetString(L, 3);
			return 0;
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int set_SelectedServer(System.IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			MELVERIX.QLoginData obj = (MELVERIX.QLoginData)o;

			if (obj == null)
			{
				LuaTypes types = LuaAPI.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaAPI.luaL_error(L, "unknown member name SelectedServer");
				}
				else
				{
					LuaAPI.luaL_error(L, "attempt to index SelectedServer on a nil value");
				}
			}

			// GetNetObject is given ServerListItem as the expected type, so the value in slot 3 is
			// fetched as that type before the cast.
			obj.SelectedServer = (MELVERIX.QLoginData.ServerListItem)LuaScriptMgr.GetNetObject(L, 3, typeof(MELVERIX.QLoginData.ServerListItem));
			return 0;
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int RequestLoginLs(System.IntPtr L)
		{
			// CheckArgsCount requires exactly one stack value, the object itself, so a call that
			// passes any extra argument fails before the method runs.
			LuaScriptMgr.CheckArgsCount(L, 1);
			MELVERIX.QLoginData obj = (MELVERIX.QLoginData)LuaScriptMgr.GetNetObjectSelf(L, 1, "MELVERIX.QLoginData");
			obj.RequestLoginLs();
			return 0;
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int RequestLoginGs(System.IntPtr L)
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			MELVERIX.QLoginData obj = (MELVERIX.QLoginData)LuaScriptMgr.GetNetObjectSelf(L, 1, "MELVERIX.QLoginData");
			obj.RequestLoginGs();
			return 0;
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int ConnectLoginServer(System.IntPtr L)
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			MELVERIX.QLoginData obj = (MELVERIX.QLoginData)LuaScriptMgr.GetNetObjectSelf(L, 1, "MELVERIX.QLoginData");
			// ConnectLoginServer, like the two login requests, takes nothing beyond the object and
			// leaves no result for Lua.
			obj.ConnectLoginServer();
			return 0;
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int RequestEnterGame(System.IntPtr L)
		{
			LuaScriptMgr.CheckArgsCount(L, 2);
			MELVERIX.QLoginData obj = (MELVERIX.QLoginData)LuaScriptMgr.GetNetObjectSelf(L, 1, "MELVERIX.QLoginData");
			System.Int32 arg0 = (System.Int32)LuaScriptMgr.GetNumber(L, 2);
			// RequestEnterGame takes the object plus one number, and that number is cast to Int32
			// with truncation, so 3.6 passes 3.
			obj.RequestEnterGame(arg0);
			return 0;
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int EnterGame(System.IntPtr L)
		{
			LuaScriptMgr.CheckArgsCount(L, 1);
			MELVERIX.QLoginData obj = (MELVERIX.QLoginData)LuaScriptMgr.GetNetObjectSelf(L, 1, "MELVERIX.QLoginData");
			obj.EnterGame();
			return 0;
		}
	}
}
