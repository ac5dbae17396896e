/*
 * Binds MELVERIX.QChatService to Lua with object as its parent type. It exposes the static
 * Instance read-only and the instance field localControl for both reading and writing. The getter
 * and setter for localControl each pull the service from stack slot 1 and raise a Lua error when
 * it is absent; the setter takes the new QChatLogic from slot 3.
 */
namespace LuaInterface
{
	using System;
	using MELVERIX;
    /// <summary>
    /// Lua binding for MELVERIX.QChatService: the static Instance and the read-write localControl
    /// field.
    /// </summary>
    public class MELVERIX_QChatServiceWrap
	{
		static Type classType = typeof(MELVERIX.QChatService);

		public static void Register(IntPtr L)
		{
			LuaMethod[] regs = new LuaMethod[]
			{
				new LuaMethod("New", _CreateMELVERIX_QChatService),
				new LuaMethod("GetClassType", GetClassType),
			};

			LuaField[] fields = new LuaField[]
			{
				new LuaField("localControl", get_localControl, set_localControl),
				new LuaField("Instance", get_Instance, null),
			};

			LuaScriptMgr.RegisterLib(L, "MELVERIX.QChatService", typeof(MELVERIX.QChatService), regs, fields, typeof(object));
		}
        
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int _CreateMELVERIX_QChatService(IntPtr L)
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				MELVERIX.QChatService obj = new MELVERIX.QChatService();
				LuaScriptMgr.PushObject(L, obj);
				return 1;
			}
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: MELVERIX.QChatService.New");
			}

			return 0;
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int GetClassType(IntPtr L)
		{
			LuaScriptMgr.Push(L, classType);
			return 1;
		}
        
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int get_localControl(IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			MELVERIX.QChatService obj = (MELVERIX.QChatService)o;

			// A null here covers both a missing value and a Lua table that is not a wrapped
			// object; the branch below picks the message from the Lua type of slot 1.
			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name localControl");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index localControl on a nil value");
				}
			}

			LuaScriptMgr.PushObject(L, obj.localControl);
			return 1;
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int get_Instance(IntPtr L)
		{
			// Reads a static member, so no receiver is read from the stack.
			LuaScriptMgr.PushObject(L, MELVERIX.QChatService.Instance);
			return 1;
		}
        
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int set_localControl(IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			MELVERIX.QChatService obj = (MELVERIX.QChatService)o;

			if (obj == null)
			{
				LuaTypes types = LuaDLL.lua_type(L, 1);

				if (types == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name localControl");
				}
				else
				{
					LuaDLL.luaL_error(L, "attempt to index localControl on a nil value");
				}
			}

			// Slot 2 is not read; GetNetObject is asked for a QChatLogic, and the value from slot
			// 3 replaces the field outright.
			obj.localControl = (MELVERIX.QChatLogic)LuaScriptMgr.GetNetObject(L, 3, typeof(MELVERIX.QChatLogic));
			return 0;
		}
	}
}
