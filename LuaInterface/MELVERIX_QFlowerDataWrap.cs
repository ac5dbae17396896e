/*
 * Exposes MELVERIX.QFlowerData to Lua, with QBaseData passed to RegisterLib as its base type. Each
 * callback reads fixed stack slots, forwards the call to QFlowerData and returns the count of
 * values it pushed. New builds a fresh object when given no arguments, Instance is a read-only
 * static accessor, and Destroy is a static call that takes no arguments. Instance fields expect
 * the object in slot 1 and raise a Lua error when it is missing.
 */
using System;

namespace LuaInterface
{
	/// <summary>
	/// Lua bindings for MELVERIX.QFlowerData, registered with QBaseData as its base type.
	/// </summary>
	public class MELVERIX_QFlowerDataWrap
	{
		public MELVERIX_QFlowerDataWrap()
		{
		}

		#region Register LuaBind
		/// <summary>
		/// Cached Type that GetClassType pushes back to Lua.
		/// </summary>
		private static System.Type classType = typeof(MELVERIX.QFlowerData);

		public static void Register(System.IntPtr L)
		{	
			LuaMethod[] regs = new LuaMethod[]
			{
				new LuaMethod("Destroy", new LuaCSFunction(Destroy)),
				new LuaMethod("Cleanup", new LuaCSFunction(Cleanup)),
				new LuaMethod("New", _CreateMELVERIX_QFlowerData),
				new LuaMethod("GetClassType", GetClassType),
			};

			// Instance has no setter, so Lua can only read it.
			LuaField[] fields = new LuaField[]
			{
				new LuaField("accpetFlowerPlayerId", get_accpetFlowerPlayerId, set_accpetFlowerPlayerId),
				new LuaField("accpetPlayerName", get_accpetPlayerName, set_accpetPlayerName),
				new LuaField("Instance", get_Instance, null),
			};

			LuaScriptMgr.RegisterLib(L, "MELVERIX.QFlowerData", typeof(MELVERIX.QFlowerData), regs, fields, typeof(MELVERIX.QBaseData));
		}

		/// <summary>
		/// lua_gettop gives the argument count: QFlowerData.New() sees 0 and pushes a new object,
		/// while QFlowerData:New() passes the table itself, counts 1 and raises the error.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int _CreateMELVERIX_QFlowerData(IntPtr L)
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				MELVERIX.QFlowerData obj = new MELVERIX.QFlowerData();
				LuaScriptMgr.PushObject(L, obj);
				return 1;
			}
			else
			{
				LuaDLL.luaL_error(L, "invalid arguments to method: MELVERIX.QFlowerData.New");
			}

			// luaL_error does not return normally; this return only satisfies C#'s rule that every
			// path returns.
			return 0;
		}
		
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int GetClassType(IntPtr L)
		{
			LuaScriptMgr.Push(L, classType);
			return 1;
		}
		#endregion
		
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int get_accpetFlowerPlayerId(IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			MELVERIX.QFlowerData instance = (MELVERIX.QFlowerData)o;
			
			// A missing object becomes a Lua error, with a table in slot 1 reported as an unknown
			// member; luaL_error does not return, so the push below needs a non-null instance.
			if (instance == null)
			{
				LuaTypes type = LuaDLL.lua_type(L, 1);

				if (type == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name accpetFlowerPlayerId");
				}
				else
				{	
					LuaDLL.luaL_error(L, "attempt to index accpetFlowerPlayerId on a nil value");
				}
			}

			LuaScriptMgr.Push(L, instance.accpetFlowerPlayerId);
			return 1;
		}
		
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int get_accpetPlayerName(IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			MELVERIX.QFlowerData instance = (MELVERIX.QFlowerData)o;
			
			if (instance == null)
			{
				LuaTypes type = LuaDLL.lua_type(L, 1);

				if (type == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name accpetPlayerName");
				}
				else
				{	
					LuaDLL.luaL_error(L, "attempt to index accpetPlayerName on a nil value");
				}
			}

			LuaScriptMgr.Push(L, instance.accpetPlayerName);
			return 1;
		}
		
		/// <summary>
		/// Static, so there is no slot-1 check; it pushes whatever Instance currently holds,
		/// including null.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int get_Instance(IntPtr L)
		{
			LuaScriptMgr.PushObject(L, MELVERIX.QFlowerData.Instance);
			return 1;
		}
		
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int set_accpetFlowerPlayerId(IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			MELVERIX.QFlowerData instance = (MELVERIX.QFlowerData)o;
			
			if (instance == null)
			{
				LuaTypes type = LuaDLL.lua_type(L, 1);

				if (type == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name accpetFlowerPlayerId");
				}
				else
				{	
					LuaDLL.luaL_error(L, "attempt to index accpetFlowerPlayerId on a nil value");
				}
			}

			// The value comes from slot 3 and is cast to int by truncation, so 1001.8 is stored as
			// 1001.
			instance.accpetFlowerPlayerId = (int)LuaScriptMgr.GetNumber(L, 3);
			return 0;
		}
		
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int set_accpetPlayerName(IntPtr L)
		{
			object o = LuaScriptMgr.GetLuaObject(L, 1);
			MELVERIX.QFlowerData instance = (MELVERIX.QFlowerData)o;
			
			if (instance == null)
			{
				LuaTypes type = LuaDLL.lua_type(L, 1);

				if (type == LuaTypes.LUA_TTABLE)
				{
					LuaDLL.luaL_error(L, "unknown member name accpetPlayerName");
				}
				else
				{	
					LuaDLL.luaL_error(L, "attempt to index accpetPlayerName on a nil value");
				}
			}

			// The string comes from slot 3, after the object and the field name.
			instance.accpetPlayerName = LuaScriptMgr.GetString(L, 3);
			return 0;
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int Destroy(IntPtr L)
		{
			// Static with zero arguments, so it must be called with dot syntax.
			LuaScriptMgr.CheckArgsCount(L, 0);
			MELVERIX.QFlowerData.Destroy();
			return 0;
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int Cleanup(IntPtr L)
		{
			// Cleanup is an instance method; the count of 1 is the object alone.
			LuaScriptMgr.CheckArgsCount(L, 1);
			MELVERIX.QFlowerData obj = (MELVERIX.QFlowerData)LuaScriptMgr.GetNetObjectSelf(L, 1, "MELVERIX.QFlowerData");
			obj.Cleanup();
			return 0;
		}
	}
}
